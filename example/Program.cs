/*
 * Registers builders for the tutorial and game scenes in Engine.Scenes, loads the tutorial, then
 * runs 41 seconds of frames at a 0.1-second step. The tests reuse RegisterScenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

// The engine's part: the scenes as their files would build them, then the frames.
static class Program
{
    static void Main()
    {
        RegisterScenes();
        SceneManager.LoadScene("TutorialScene");
        Engine.Run(41, 0.1f);
    }

    public static void RegisterScenes()
    {
        Engine.Scenes["TutorialScene"] = () =>
        {
            var tutorial = new Tutorial();
            Engine.Scene.AddRange(new[] { new GameObject { new Animator(), tutorial }, new(), new() { activeSelf = false } });
            // The tutorial's private page fields are filled by reflection with the second and
            // third objects. The third one starts inactive.
            Engine.Set(tutorial, "TutorialPage1", Engine.Scene[1]);
            Engine.Set(tutorial, "TutorialPage2", Engine.Scene[2]);
        };
        Engine.Scenes["GameScene"] = () =>
        {
            var spawner = new BubbleSpawner { BGM = new AudioClip() };
            Engine.Set(spawner, "bubble", new GameObject());
            Engine.Scene.Add(new GameObject { new AudioSource(), spawner });
        };
    }
}
