using UnityEngine;
using Xunit;
using static Program;

// A test for each job, through the start's scene and frames.
public class GameTests
{
    public GameTests() => Load();

    static Transform T(string name) => objects[name].transform;

    static bool On(string name) => objects[name].activeSelf;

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
        Assert.Equal(5, car.velocity.x, 0);
        Assert.True(T("car").position.x > 2);
        Run("OnMouseUp gas");
        Run("Update 60");
        Assert.False(On("wind"));
        Assert.Equal(4.22f, Camera.main.orthographicSize);
        Assert.Equal((-300f, -300f, 2.5f), Pedal("gas"));
        Assert.Equal(5, car.velocity.x, 0);
    }
}
