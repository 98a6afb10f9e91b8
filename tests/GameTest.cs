using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the host on a fresh save of its own, as a new player would.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid() + ".prefs");

    protected GameTest()
    {
        Engine.errors.Clear();
        Advertisement.nextResult = ShowResult.Finished;
        Program.Start(prefs);
    }

    protected static DataCtrl Data => DataCtrl.dataCtrl;

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Assert.Equal("", Program.Run(command));
        }
    }

    protected static void StartMain()
    {
        Do("click TitleManager.TouchToStart", "wait 0.5");
    }

    // Starts the host again on this test's save file, as a player reopening the game. The old
    // scene goes first, so what its objects write on the way out stays out of the save, as when
    // the game ends.
    protected void StartAgain()
    {
        Engine.LoadScene("Title");
        Program.Start(prefs);
    }

    protected static void Taps(int count, float apart = 0.1f)
    {
        for (int i = 0; i < count; i++)
        {
            Do("click ClickScreen.ScreenClick", "wait " + apart.ToString(CultureInfo.InvariantCulture));
        }
    }

    protected static GameObject Object(string name)
    {
        return Engine.Objects.First(o => o.name == name);
    }

    protected static string Text(string name)
    {
        return Object(name).GetComponent<Text>().text;
    }

    protected static string Sprite(string name)
    {
        return Object(name).GetComponent<Image>().sprite.name;
    }

    protected static float Value(string name)
    {
        return Object(name).GetComponent<Slider>().value;
    }

    protected static bool Playing(string name)
    {
        return Object(name).GetComponent<AudioSource>().isPlaying;
    }

    protected static string Message()
    {
        return Object("Message").activeSelf ? Object("Message").GetComponentInChildren<Text>().text : null;
    }

    public void Dispose()
    {
        File.Delete(prefs);
        Assert.Empty(Engine.errors);
    }
}
