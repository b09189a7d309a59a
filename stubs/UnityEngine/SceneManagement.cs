// A plain stand-in for the Unity engine (not Unity itself): scene loading, with only the members
// that the scripts of src/ call.
using System;

namespace UnityEngine
{
    /// <summary>Progress climbs to 0.9 over some frames and holds there until activation is allowed.</summary>
    public class AsyncOperation
    {
        internal string scene;
        public float progress { get; private set; }
        public bool isDone { get; private set; }
        public bool allowSceneActivation = true;

        /// <summary>One frame of loading; true when the scene is to be switched now.</summary>
        internal bool Advance()
        {
            if (progress < 0.9f)
            {
                progress = Math.Min(progress + 0.3f, 0.9f);
                return false;
            }
            if (!allowSceneActivation) return false;
            progress = 1;
            isDone = true;
            return true;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return Engine.loading = new AsyncOperation { scene = sceneName };
        }
    }
}
