/*
 * Wraps a placements reply: the constructor runs the base parser, fetches the "data" array and
 * wraps each element in a CheckPlacementsStruct. Each struct keeps only that element and reads its
 * fields on every property access through the base's GetJsonFieldByPath. NoPlacements reports the
 * server's "No Placements" message. When "data" yields null, DataStructList stays empty rather
 * than null.
 */
using System;
using System.Collections.Generic;
using Calrovan.IxbeVan.Network.RequestModels;
using UnityEngine;

namespace Calrovan.IxbeVan.Network.ResponseModels
{
    public sealed class CheckPlacements : ResponseBaseModel
    {
        public List<CheckPlacementsStruct> DataStructList;
        private const string NoPlacementsMessageString = "No Placements";
        
        /// <summary>
        /// The nested class can read the outer class's private path constants, which are declared
        /// below it.
        /// </summary>
        public class CheckPlacementsStruct
        {
            internal JSONObject DataJsonObject;
            public JSONObject PlacementID => GetJsonFieldByPath(DataJsonObject, IDJsonPath);
            public JSONObject PlacementName => GetJsonFieldByPath(DataJsonObject, PlacementNameJsonPath);
            public JSONObject Category => GetJsonFieldByPath(DataJsonObject, CategoryJsonPath);
            public JSONObject SubCategory => GetJsonFieldByPath(DataJsonObject, SubCategoryJsonPath);
            public JSONObject IsActive => GetJsonFieldByPath(DataJsonObject, IsActiveJsonPath);

            /// <summary>
            /// Only the exact lower-case strings "banner", "video" and "3d" map to a mode, with
            /// "3d" giving XRaid; any other value, including "Banner", throws.
            /// </summary>
            public PlacementMode PlacementType => GetJsonFieldByPath(DataJsonObject, PlacementTypeJsonPath).str switch
            {
                "banner" => PlacementMode.Banner,
                "video" => PlacementMode.Video,
                "3d" => PlacementMode.XRaid,
                _ => throw new Exception("Undefined ModelType!")
            };
            public Vector2 PlacementRatio
            {
                get
                {
                    // The ratio is stored as text such as "16x9", which splitting at 'x' turns
                    // into (16, 9); only the first two parts are used, and a value without an 'x'
                    // throws IndexOutOfRangeException.
                    var strArray = GetJsonFieldByPath(DataJsonObject, PlacementRatioJsonPath).str.Split('x');
                  
                    return new Vector2(Convert.ToSingle(strArray[0]), Convert.ToSingle(strArray[1]));
                }
            }

            public float Width => GetJsonFieldByPath(DataJsonObject, WidthJsonPath).f;
            public float Height => GetJsonFieldByPath(DataJsonObject, HeightJsonPath).f;
            public float Depth => GetJsonFieldByPath(DataJsonObject, DepthJsonPath).f;

            /// <summary>
            /// Packs the three numeric fields "w", "h" and "z" into one vector, reading each field
            /// anew.
            /// </summary>
            public Vector3 PlacementResolutionProperty => new Vector3(Width, Height, Depth);
        }
        
        private const string DataJsonPath = "data";
        private const string IDJsonPath = "_id";
        private const string PlacementNameJsonPath = "placementName";
        private const string CategoryJsonPath = "category";
        private const string SubCategoryJsonPath = "subCategory";
        private const string IsActiveJsonPath = "isActive";
        private const string PlacementTypeJsonPath = "placementType";
        private const string PlacementRatioJsonPath = "placementRatio";
        private const string WidthJsonPath = "w";
        private const string HeightJsonPath = "h";
        private const string DepthJsonPath = "z";
        
        
        /// <summary>
        /// True when the base supplied no Message or when its text is exactly "No Placements".
        /// </summary>
        public bool NoPlacements => Message == null || Message.str.Equals(NoPlacementsMessageString);
        
        private IEnumerable<JSONObject> DataList
        {
            get
            {
                var dataList = GetJsonFieldByPath(DataJsonPath);

                // Returns the array's element list, or null when the lookup gives null, which the
                // constructor treats as having no placements.
                return dataList == null ? null : dataList.list;
            }
        }

        public CheckPlacements(string targetJsonObjectString) : base(targetJsonObjectString)
        {
            var dataList = DataList;
            DataStructList = new List<CheckPlacementsStruct>();

            if (dataList == null) return;
            
            foreach (var dataItem in dataList)
            {
                DataStructList.Add(new CheckPlacementsStruct { DataJsonObject = dataItem });
            }
        }
    }
}
