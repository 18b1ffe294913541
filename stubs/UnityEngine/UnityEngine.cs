// Stand-in for the Unity engine, which is not rebuilt here: only the members that the game's
// scripts, its tests and the example call. The host (a test or the example) sets the clock.
using System;
using System.Reflection;

namespace UnityEngine{
    public class MonoBehaviour{
        // Calls the named method, private ones too, as the engine does with its messages.
        public void SendMessage(string methodName, object value = null){
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[]{ value });
        }
    }

    public class Collider{}

    public static class Time{
        public static float time;
        public static float deltaTime;
    }

    public class AudioClip{
        public string name;
    }

    public class AudioSource{
        public void PlayOneShot(AudioClip clip){
            Console.WriteLine("sound: " + clip.name);
        }
    }
}

namespace UnityEngine.SceneManagement{
    public static class SceneManager{
        public static void LoadScene(string sceneName){
            Console.WriteLine("scene: " + sceneName);
        }
    }
}
