/*
 * Plays the tutorial at the default 0.02-second step and checks animator states and page
 * visibility at set times, then the game scene's spawn rate, spawn positions and music.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests
{
    [Fact]
    public void TutorialLeadsIntoTheGame()
    {
        Program.RegisterScenes();
        SceneManager.LoadScene("TutorialScene");
        // LoadScene clears and refills this same list, so scene still shows the game scene after
        // the switch.
        var scene = Engine.Scene;
        var animator = scene[0].GetComponent<Animator>();
        Engine.Run(4.9f);
        Assert.Equal("FadeIn", animator.state);
        Engine.Run(1);
        Assert.Equal(("FadeOut", true), (animator.state, scene[1].activeSelf));
        Engine.Run(0.2f);
        Assert.Equal(("FadeIn", false, true), (animator.state, scene[1].activeSelf, scene[2].activeSelf));
        Engine.Run(4.7f);
        Assert.Equal(("FadeOut", 3), (animator.state, scene.Count));
        Engine.Run(2);
        var music = scene[0].GetComponent<AudioSource>();
        Assert.Single(scene);
        Engine.Run(78);
        int before = scene.Count;
        Engine.Run(10);
        // Ten seconds at this step are 500 frames, so 19 or 20 new objects means about two spawns
        // a second.
        Assert.InRange(scene.Count - before, 19, 20);
        Assert.Equal((1, 0.3f), (music.plays, music.volume));
        Assert.All(scene.Skip(1), b => Assert.True(b.position is { y: -8, x: >= -8.5f and <= 8.5f }));
    }
}
