/*
 * Drives the game through Program's Load, Run and Motor with the same text commands Main reads,
 * then checks positions, scales, activity and motor speeds. xUnit makes a new GameTests for each
 * test, and its constructor calls Load, so every test starts from freshly built objects. Update
 * frames are 1/60 s, so "Update 60" is one second, and each frame also sends OnMouseDrag to
 * whatever OnMouseDown last pressed.
 */
using UnityEngine;
using Xunit;
using static Program;

public class GameTests
{
    public GameTests() => Load();

    static Transform T(string name) => objects[name].transform;

    static bool On(string name) => objects[name].activeSelf;

    /// <summary>
    /// Both wheel motor speeds and the pedal's x scale as one tuple, so a single assert checks all
    /// three.
    /// </summary>
    static (float, float, float) Pedal(string name) => (Motor("wheel"), Motor("wheel2"), T(name).localScale.x);

    [Fact]
    public void GasPedalPushesTheCarWhileHeld()
    {
        var car = objects["car"].GetComponent<Rigidbody2D>();
        Run("OnMouseDown gas");
        Run("Update 60");
        Assert.True(On("wind"));
        Assert.Equal(4.03f, Camera.main.orthographicSize);
        Assert.Equal((-1500f, -1500f, 2.7f), Pedal("gas"));
        // The precision 0 compares velocity rounded to whole numbers.
        Assert.Equal(5, car.velocity.x, 0);
        Run("OnMouseUp gas");
        Run("Update 60");
        Assert.False(On("wind"));
        Assert.Equal(4.22f, Camera.main.orthographicSize);
        Assert.Equal((-300f, -300f, 2.5f), Pedal("gas"));
        Assert.Equal(5, car.velocity.x, 0);
    }

    [Fact]
    public void BrakeSetsTheWheelsWhileHeld()
    {
        Run("OnMouseDown brake");
        Run("Update 1");
        Assert.Equal((300f, 300f, 2.3f), Pedal("brake"));
        Run("OnMouseUp brake");
        Assert.Equal((0f, 0f, 2.1f), Pedal("brake"));
    }

    [Fact]
    public void CameraFollowsTheCarAlongX()
    {
        T("car").position = new Vector3(3, 2, 0);
        Run("Update 1");
        Assert.Equal("(3, 0, -10)", T("camera").position.ToString());
    }

    [Fact]
    public void CarIsTurnedUpright()
    {
        T("car").eulerAngles = new Vector3(0, 0, 30);
        Run("Update 1");
        Assert.Equal(0, T("car").eulerAngles.z);
    }

    [Fact]
    public void PlankFollowsThePointerUntilItStaysInTheGap()
    {
        Run("mouse 450 300");
        Run("OnMouseDown plank");
        Run("mouse 550 400");
        Run("Update 1");
        // Each axis moved 100 pixels from the press; at 600/(2×4.22) ≈ 71.1 pixels per unit that
        // is 1.41.
        Assert.Equal("(1.41, 1.41, 0)", T("plank").position.ToString());
        Assert.True(On("hint"));
        Run("OnTriggerStay2D plank car");
        Assert.True(On("arrow"));
        Run("OnTriggerStay2D plank gap");
        Assert.False(On("arrow") || On("arrow2") || On("hint"));
        // Once the plank has stayed in the gap, moving the pointer no longer moves it.
        Run("mouse 0 0");
        Run("Update 1");
        Assert.Equal("(1.41, 1.41, 0)", T("plank").position.ToString());
    }

    [Fact]
    public void TurnButtonTurnsTheGearsWhileHeld()
    {
        Run("OnMouseDown turn");
        Run("Update 60");
        // hız 90 over sixty frames of 1/60 s gives 90 degrees, checked to three decimals.
        Assert.Equal(90, T("gear").eulerAngles.z, 3);
        Assert.Equal(-90, T("gear2").eulerAngles.z, 3);
        Assert.Equal(0.17f, T("turn").localScale.x);
        Run("OnMouseUp turn");
        Assert.Equal(0.15f, T("turn").localScale.x);
    }

    [Fact]
    public void BackgroundMovesTheHillsOnEachDrag()
    {
        Run("OnMouseDown background");
        // Two frames give two drags, each adding hız 0.1 to the hills' x.
        Run("Update 2");
        Assert.Equal("(0.2, 0, 0)", T("hills").position.ToString());
    }

    [Fact]
    public void SensorsShowAndHideTheButton()
    {
        Run("OnTriggerEnter2D sensor show");
        Run("OnTriggerEnter2D sensor car");
        Run("OnTriggerEnter2D bridge car");
        Assert.True(On("button"));
        Run("OnTriggerEnter2D sensor hide");
        Assert.False(On("button"));
        Run("OnTriggerEnter2D sensor show");
        Run("OnTriggerEnter2D bridge plank");
        Assert.False(On("button"));
    }

    [Fact]
    public void CrateVanishesASecondAfterTheCarEnters()
    {
        Run("OnTriggerEnter2D crate plank");
        Run("Update 40");
        // After the car enters, 30 frames (0.5 s) leave the crate in place and 61 frames (about
        // 1.017 s) remove it; the plank's entry started nothing.
        Run("OnTriggerEnter2D crate car");
        Run("Update 30");
        Assert.True(objects["crate"]);
        Run("Update 31");
        Assert.False(objects["crate"]);
    }

    [Fact]
    public void PlatformMovesAlongItsOwnX()
    {
        Run("Update 60");
        Assert.Equal("(2, 0, 0)", T("platform").position.ToString());
        T("platform").eulerAngles = new Vector3(0, 0, 90);
        // At 90 degrees Translate turns each x step into a y step (cos 0, sin 1), so one more
        // second adds (0, 2).
        Run("Update 60");
        Assert.Equal("(2, 2, 0)", T("platform").position.ToString());
    }

    [Fact]
    public void CarInTheFinishShowsTheBannerAndLoadsTheLevel()
    {
        Run("OnTriggerStay2D finish plank");
        Assert.False(On("banner"));
        Run("OnTriggerStay2D finish car");
        Assert.True(On("banner"));
        Assert.Equal("level2", Application.loadedLevelName);
    }

    [Fact]
    public void ExitButtonQuits()
    {
        var quit = false;
        Application.quitting += () => quit = true;
        Run("OnMouseDown exit");
        Assert.True(quit);
    }
}
