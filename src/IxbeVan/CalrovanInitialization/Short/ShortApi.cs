/*
 * Fetches settings over the network at construction, unless they are already initialized, and
 * reports progress through OperationProcessState. The constructor starts the request, and
 * FinishedGetShort runs as its callback. The callback parses the reply through
 * ShortResponse.Process and then sets Success or Error.
 */
using Calrovan.IxbeVan.Network.RequestModels;
using Calrovan.IxbeVan.Network.ResponseModels;
using Calrovan.IxbeVan.Short;
using UnityEngine;

namespace Calrovan.IxbeVan.CalrovanInitialization.Short
{
    public class ShortApi
    {
        #region Variables

        internal SyncProcessState OperationProcessState;
        private readonly string _targetUrl;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="ShortApi"/>
        /// </summary>
        internal ShortApi(string targetUrl)
        {
            _targetUrl = targetUrl;
            // Starts as InProgress, and only the request callback replaces it with Success or
            // Error.
            OperationProcessState = SyncProcessState.InProgress;
            if (!Calrovan.IxbeVan.Network.ResponseModels.ShortApi.CalrovanSettings.Initialized)
                BeginGetShort();
        }

        #endregion

        #region Private methods

        private void BeginGetShort()
        {
            CalrovanDebug.Log("Fetching Calrovan settings.");
            // The header carries the application token from CalrovanPreferences.
            ShortModel shortModel = new ShortModel(new ShortModel.ShortHeaderArgs(CalrovanPreferences.Instance.ApplicationToken));
            CalrovanPreferences.Instance.FindExistingManager()._wwwHelper.ConstructInitializationWww(WWWHelperRuntime.InitWwwTypes.Short, _targetUrl, shortModel.RequestStruct.ModelHeadersDictionary, FinishedGetShort);
        }

        #endregion

        #region Private methods

        private void FinishedGetShort(string result)
        {
            CalrovanDebug.Log("Received Calrovan settings.");
            // A null or empty reply counts as a failed request, so nothing is parsed.
            if (string.IsNullOrEmpty(result))
            {
                CalrovanDebug.LogError("Failed retrieving CalrovanSettings");
                OperationProcessState = SyncProcessState.Error;
                return;
            }

            ShortResponse.Process(result);
            
            // Parsing alone is not success, because the processed reply must also have set
            // SettingsInitialized.
            if (!Calrovan.IxbeVan.Network.ResponseModels.ShortApi.CalrovanSettings.SettingsInitialized)
            {
                OperationProcessState = SyncProcessState.Error;
                return;
            }
            
            OperationProcessState = SyncProcessState.Success;
        }

        #endregion
    }
}
