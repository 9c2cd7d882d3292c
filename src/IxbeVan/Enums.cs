namespace IxbeVan
{
    /// <summary>
    /// Unity stores enum fields as integers, so reordering members changes saved settings.
    /// </summary>
    public enum CalrovanLogBehaviour
    {
        None,
        ErrorsOnly,
        Default,
        Verbose
    }

    public enum AppActiveState
    {
        Inactive,
        Sandbox,
        Active
    }

    public enum AppStateMode
    {
        Default,
        ForceSandbox
    }
    
    public enum PlacementMode
    {
        Banner,
        Video,
        XRaid
    }

    /// <summary>
    /// Determines enum for requests in queue
    /// </summary>
    public enum PlacementRequestState
    {
        /// <summary>
        /// Request data is available but there is nothing returned from the server yet[Initial state]
        /// </summary>
        Unprocessed,

        /// <summary>
        /// Request is processed on the server side
        /// </summary>
        InProcess,

        /// <summary>
        /// Server has failed to process the request
        /// </summary>
        Failed,

        /// <summary>
        /// Server has successfully processed the request
        /// </summary>
        Completed,

        /// <summary>
        /// The ad for this request has been fully loaded
        /// </summary>
        Loaded,

        /// <summary>
        /// Server rejected the request
        /// </summary>
        Rejected
    }

    public enum QueueState
    {
        Empty,
        Occupied
    }

    /// <summary>
    /// Null is the zero value, so an unassigned field reads as Null.
    /// </summary>
    internal enum SyncProcessState
    {
        Null,
        InProgress,
        Success,
        Error
    }
    
    internal enum UserInteractionState
    {
        None,
        Gazing,
        Clicked
    }

    /// <summary>
    /// Values rise in steps of 2500, so ordering comparisons follow quality; casting an integer
    /// such as 1 gives an unnamed value.
    /// </summary>
    public enum VideoQuality
    {
        VeryLow = 0,
        Low = 2500,
        Medium = 5000,
        High = 7500,
        Ultra = 10000
    }
}
