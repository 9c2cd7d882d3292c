// A small working replacement for JSONObject, the third-party Unity JSON library that the SDK reads
// its replies with and that no registry here serves. Written from the SDK's own calls, with only the
// members that they use; parsing and printing are handed to System.Text.Json.
using System.Buffers;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.Json;

public class JSONObject
{
    /// <summary>
    /// The one shared JSON null: every null value that is parsed is this object.
    /// </summary>
    public static readonly JSONObject nullJO = new JSONObject(JsonValueKind.Null);

    /// <summary>
    /// A new empty JSON object at each call.
    /// </summary>
    public static JSONObject obj => new JSONObject(JsonValueKind.Object);

    /// <summary>
    /// A new empty JSON array at each call.
    /// </summary>
    public static JSONObject arr => new JSONObject(JsonValueKind.Array);

    public bool b;
    public string str;
    public float f;

    /// <summary>
    /// The elements of an array, or the values of an object in the order of its field names.
    /// </summary>
    public List<JSONObject> list;

    private readonly List<string> _keys;
    private readonly JsonValueKind _kind;
    private readonly string _number;

    public bool IsBool => _kind == JsonValueKind.True || _kind == JsonValueKind.False;
    public bool IsString => _kind == JsonValueKind.String;

    public JSONObject(string json) : this(JsonSerializer.Deserialize<JsonElement>(json))
    {
    }

    private JSONObject(JsonElement element) : this(element.ValueKind)
    {
        switch (_kind)
        {
            case JsonValueKind.Object:
                foreach (var property in element.EnumerateObject()) AddField(property.Name, Parse(property.Value));
                break;
            case JsonValueKind.Array:
                foreach (var item in element.EnumerateArray()) Add(Parse(item));
                break;
            case JsonValueKind.String:
                str = element.GetString();
                break;
            case JsonValueKind.Number:
                // A number sets f alone; str stays null.
                _number = element.GetRawText();
                f = float.Parse(_number, CultureInfo.InvariantCulture);
                break;
            default:
                b = _kind == JsonValueKind.True;
                break;
        }
    }

    private JSONObject(JsonValueKind kind)
    {
        _kind = kind;
        if (kind == JsonValueKind.Object) _keys = new List<string>();
        if (kind == JsonValueKind.Object || kind == JsonValueKind.Array) list = new List<JSONObject>();
    }

    private static JSONObject Parse(JsonElement element)
    {
        return element.ValueKind == JsonValueKind.Null ? nullJO : new JSONObject(element);
    }

    public bool HasField(string name)
    {
        return _keys != null && _keys.Contains(name);
    }

    /// <summary>
    /// Null when the field is absent or this is no object.
    /// </summary>
    public JSONObject GetField(string name)
    {
        return HasField(name) ? list[_keys.IndexOf(name)] : null;
    }

    /// <summary>
    /// A null value is added as JSON null.
    /// </summary>
    public void AddField(string name, string value)
    {
        AddField(name, value == null ? nullJO : new JSONObject(JsonValueKind.String) { str = value });
    }

    public void AddField(string name, JSONObject value)
    {
        _keys.Add(name);
        list.Add(value);
    }

    public void Add(JSONObject element)
    {
        list.Add(element);
    }

    public JSONObjectEnumer GetEnumerator()
    {
        return new JSONObjectEnumer(this);
    }

    /// <summary>
    /// Compact JSON, with strings escaped by System.Text.Json.
    /// </summary>
    public string Print()
    {
        var buffer = new ArrayBufferWriter<byte>();
        using (var writer = new Utf8JsonWriter(buffer)) Write(writer);
        return Encoding.UTF8.GetString(buffer.WrittenSpan);
    }

    private void Write(Utf8JsonWriter writer)
    {
        switch (_kind)
        {
            case JsonValueKind.Object:
                writer.WriteStartObject();
                for (var i = 0; i < list.Count; i++)
                {
                    writer.WritePropertyName(_keys[i]);
                    list[i].Write(writer);
                }
                writer.WriteEndObject();
                break;
            case JsonValueKind.Array:
                writer.WriteStartArray();
                foreach (var item in list) item.Write(writer);
                writer.WriteEndArray();
                break;
            case JsonValueKind.String:
                writer.WriteStringValue(str);
                break;
            case JsonValueKind.Number:
                writer.WriteRawValue(_number);
                break;
            case JsonValueKind.Null:
                writer.WriteNullValue();
                break;
            default:
                writer.WriteBooleanValue(b);
                break;
        }
    }
}
