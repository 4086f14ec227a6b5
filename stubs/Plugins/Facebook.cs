// Stand-in for the Facebook SDK (Facebook.Unity): init and app activation, recorded as "facebook: ...".
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public static class FB
    {
        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null)
        {
            Engine.Record("facebook: init");
            onInitComplete?.Invoke();
        }

        public static void ActivateApp()
        {
            Engine.Record("facebook: app activated");
        }
    }
}
