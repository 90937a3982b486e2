// A plain stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static void LoadScene(string sceneName)
    {
        Debug.Log($"LoadScene {sceneName}");
        Engine.Scene.Clear();
        Engine.Scenes[sceneName]();
        Engine.Send("Awake");
        Engine.Send("Start");
    }
}
