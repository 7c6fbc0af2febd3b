// The start: it does the engine's part for the game's scripts and prints what they did.
using UnityEngine;

public class Program
{
    /// <summary>
    /// Every scene object by name; Load rebuilds it and everything else looks names up here, so an
    /// unknown name throws.
    /// </summary>
    public static Dictionary<string, GameObject> objects;
    /// <summary>
    /// Set by Run's OnMouseDown and cleared by OnMouseUp; Frame sends it OnMouseDrag each frame.
    /// </summary>
    static GameObject held;

    static T Add<T>(string name) where T : Component, new() => objects[name].AddComponent<T>();

    public static void Load()
    {
        objects = new();
        held = null;
        // Every object gets a Collider2D so Run can pass the third word's collider to trigger
        // messages; that collider's tag reads the GameObject's tag set below.
        foreach (var name in "car wheel wheel2 camera gas wind brake background turn plank hint gap show hide sensor button bridge crate platform finish banner exit hills gear gear2 arrow arrow2".Split())
            (objects[name] = new GameObject()).AddComponent<Collider2D>();
        // Inactive objects get no Update from Frame, though Run's messages still reach them.
        foreach (var name in "wind hint button banner".Split())
            objects[name].SetActive(false);
        objects["car"].tag = "car";
        objects["plank"].tag = "köprü";
        objects["gap"].tag = "tut";
        objects["show"].tag = "bttn";
        objects["hide"].tag = "bttn1";
        Add<Rigidbody2D>("car");
        Add<sennsrl>("car");
        Add<dem>("car");
        var gas = Add<goyukle>("gas");
        var brake = Add<fren>("brake");
        // Gas and brake share the same two WheelJoint2D components, so both write the motors that
        // Motor reads.
        gas.wheel = brake.wheel = Add<WheelJoint2D>("wheel");
        gas.wheel2 = brake.wheel2 = Add<WheelJoint2D>("wheel2");
        gas.kamera = Camera.main = Add<Camera>("camera");
        Camera.main.orthographicSize = 4.22f;
        gas.rüzgar = objects["wind"];
        gas.hız = -1500;
        gas.azhız = -300;
        brake.hız = 300;
        var follow = Add<NewBehaviourScript>("camera");
        follow.player = objects["car"];
        follow.Lockedz = -10;
        var background = Add<arkaplan>("background");
        background.d = objects["hills"];
        background.hız = 0.1f;
        var turn = Add<tusiledön>("turn");
        turn.d = objects["gear"];
        turn.d1 = objects["gear2"];
        turn.hız = 90;
        turn.hız2 = -90;
        var plank = Add<NewBehaviourScript1>("plank");
        plank.q = objects["arrow"];
        plank.qq = objects["arrow2"];
        plank.qqq = Add<tutbırak>("plank").qqq = objects["hint"];
        Add<tenas>("sensor").bttn = Add<köprü>("bridge").bttn = objects["button"];
        Add<kaybol>("crate");
        Add<xdüzlemi>("platform").hiz = 2;
        var finish = Add<arabadegerseyap>("finish");
        finish.nesne = objects["banner"];
        finish.levelname = "level2";
        Add<exitt>("exit");
        // Start goes out only after all the fields above are wired.
        foreach (var o in objects.Values)
            o.SendMessage("Start");
    }

    public static void Frame()
    {
        // Time moves one deltaTime of 1/60 s before scripts run, so sixty frames make one second.
        Time.time += Time.deltaTime;
        // The drag goes before Update and stops once the held object is destroyed.
        if (held)
            held.SendMessage("OnMouseDrag");
        foreach (var o in objects.Values)
            if (o && o.activeSelf)
                o.SendMessage("Update");
    }

    public static void Run(string line)
    {
        // A line is "Update n" to run n frames, "mouse x y" to set the screen pointer, or a
        // message name, a target and an optional other object.
        var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0)
            return;
        if (w[0] == "Update")
            for (var i = int.Parse(w[1]); i > 0; i--)
                Frame();
        else if (w[0] == "mouse")
            Input.mousePosition = new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0);
        else
        {
            var o = objects[w[1]];
            if (w[0] == "OnMouseDown")
                held = o;
            if (w[0] == "OnMouseUp")
                held = null;
            // "OnTriggerEnter2D crate car" calls crate's handler with the car's Collider2D; with
            // only two words the message gets no argument.
            o.SendMessage(w[0], w.Length > 2 ? objects[w[2]].GetComponent<Collider2D>() : null);
        }
    }

    /// <summary>
    /// Speed counts only while maxMotorTorque is above zero; otherwise 0 is reported.
    /// </summary>
    public static float Motor(string name) => objects[name].GetComponent<WheelJoint2D>().motor is { maxMotorTorque: > 0 } m ? m.motorSpeed : 0;

    public static void Main()
    {
        Load();
        var quit = false;
        Application.quitting += () => quit = true;
        var shown = new Dictionary<string, string>();
        for (string line; !quit && (line = Console.ReadLine()) != null;)
        {
            Run(line);
            var states = objects.ToDictionary(p => p.Key, p => p.Value ? $"{(p.Value.activeSelf ? "on" : "off")} at {p.Value.transform.position} angle {p.Value.transform.eulerAngles.z:0.##} scale {p.Value.transform.localScale.x:0.##}" : "gone");
            states["car speed"] = $"{objects["car"].GetComponent<Rigidbody2D>().velocity.x:0.##}, wheels {Motor("wheel")} {Motor("wheel2")}, camera {Camera.main.orthographicSize}, level {Application.loadedLevelName}";
            // Only entries whose text changed since the previous line are printed; shown starts
            // empty, so the first line prints all.
            foreach (var (name, state) in states)
                if (shown.GetValueOrDefault(name) != state)
                    Console.WriteLine(name + " " + state);
            shown = states;
        }
    }
}
