/*
 * Adds no fields of its own; all parsing and accessors come from ResponseBaseModel.
 */
namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class HidePlacementsResponseModel : ResponseBaseModel
    {
        public HidePlacementsResponseModel(string targetJsonObjectString) : base(targetJsonObjectString)
        {

        }
    }
}
