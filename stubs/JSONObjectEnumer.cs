// Part of the small working replacement for the third-party JSONObject library (see JSONObject.cs):
// walks the elements of an array.
public class JSONObjectEnumer
{
    private readonly JSONObject _target;
    private int _position = -1;

    public JSONObjectEnumer(JSONObject target)
    {
        _target = target;
    }

    public JSONObject Current => _target.list[_position];

    public bool MoveNext()
    {
        return ++_position < _target.list.Count;
    }
}
