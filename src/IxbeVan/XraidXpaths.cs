/*
 * Holds the XPath strings used to read an XRaid unit description. Private prefixes are
 * concatenated into compile-time constants, so each internal path is a full absolute query, while
 * node and attribute names stay bare.
 */
namespace Calrovan.IxbeVan
{
    internal struct XraidXpaths
    {
        /// <summary>
        /// The leading // matches Unit elements at any depth, and every path built from it inherits
        /// that.
        /// </summary>
        const string XpUnit = "//Unit";
        
        // Flow
        const string XpBundle = XpUnit + "/BundleUrl";
        internal const string XpBundlePlatformAndroid = XpBundle + "[@platform='Android']";
        internal const string XpBundlePlatformIos = XpBundle + "[@platform='iOS']";
        internal const string XpRootName = XpUnit + "/RootName";

        // Behaviour
        const string XpBehavior = XpUnit + "/Behaviour";
        internal const string XpSetup = XpBehavior + "/Setup";
		
		// Use for iterate over states
        const string XpStatesRoot = XpBehavior + "/States";
        
        // Use to find anim events section in BM
        internal const string XpAnimationEvents = XpBehavior + "/AnimationEvents";

        /// <summary>
        /// For example, XpStateIdle becomes //Unit/Behaviour/States/Idle.
        /// </summary>
        internal const string XpStateIdle = XpStatesRoot + "/Idle";
        internal const string XpStateGazed = XpStatesRoot + "/Gazed";
        internal const string XpStateAction = XpStatesRoot + "/Action";

        // State children
        internal const string XpSubstateEnter = "Enter";
        internal const string XpSubstateUpdate = "Update";
        internal const string XpSubstateLeaveConditions = "LeaveConditions";
        internal const string XpSubstateLeave = "Leave";

        internal const string NodeAnimEvent = "Event";
        /// <summary>
        /// Events, particles and sounds all read an attribute with the same name, key.
        /// </summary>
        internal const string AttrAnimEventKey = "key";

        internal const string NodeAnimatorParam = "AnimatorParam";
        internal const string AttrParamType = "paramType";
        internal const string AttrParamName = "paramName";
       
        internal const string NodePlayParticles = "ParticlesToggle";
        internal const string AttrParticlesKey = "key";
      
        internal const string NodePlaySound = "SoundToggle";
        internal const string AttrSoundKey = "key";
        
        internal const string NodeTranslate = "Translate";
        internal const string NodeRotate = "Rotate";
       
        internal const string NodeTimer = "TimeLimit";
    }
}
