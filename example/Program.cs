// The start: does the Unity engine's part for the scripts in src/. Reads "Method message" lines,
// delivers each as UnitySendMessage does, runs one frame and prints what is shown.
using System.Reflection;
using UnityEngine;

var viewer = new Viewer();
for (string line; (line = Console.ReadLine()) != null;)
{
    // Splits at the first space only, so the message keeps its spaces; a line of one word sends
    // "".
    var words = line.Split(' ', 2);
    viewer.Send(words[0], words.Length > 1 ? words[1] : "");
    Console.WriteLine(line + " | " + viewer.Frame());
}

public class Viewer
{
    public readonly GameObject kaaba = new GameObject("kaaba");
    private readonly List<GameObject> named = new List<GameObject>();
    private readonly MonoBehaviour[] scripts;

    // Builds the object with its scripts and the objects their fields name, as the inspector would, then calls Start.
    public Viewer()
    {
        kaaba.AddComponent<Rigidbody>();
        scripts = new MonoBehaviour[] { kaaba.AddComponent<kabbamodel>(), kaaba.AddComponent<SpotLightEnable>(), kaaba.AddComponent<RotateScript>() };
        foreach (var script in scripts)
            foreach (var field in script.GetType().GetFields())
                if (field.FieldType == typeof(GameObject))
                {
                    // Named after the field, so Frame reports field names.
                    var target = new GameObject(field.Name);
                    field.SetValue(script, target);
                    named.Add(target);
                }
        // Runs only once every GameObject field is filled.
        Call("Start");
    }

    public void Send(string method, string message) => Call(method, message);

    // Runs one frame and tells the active objects, the heading in degrees and the spin about the up axis.
    public string Frame()
    {
        Time.deltaTime = 1f / 60;
        Call("Update");
        // Heading 0 means facing +Z; facing +X gives 90.
        var forward = System.Numerics.Vector3.Transform(System.Numerics.Vector3.UnitZ, kaaba.transform.rotation);
        var active = named.Where(o => o.activeSelf).Select(o => o.name);
        return $"{string.Join(" ", active)} | heading {MathF.Atan2(forward.X, forward.Z) * 180 / MathF.PI:0.00} | spin {kaaba.GetComponent<Rigidbody>().angularVelocity.y:0.00}";
    }

    private void Call(string method, params object[] args)
    {
        // Scripts lacking the method are skipped; a parameter count not matching args makes Invoke
        // throw.
        foreach (var script in scripts)
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, args);
    }
}
