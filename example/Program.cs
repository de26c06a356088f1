// Does Unity's part: builds the scene, then turns each line read into a trigger or button event.
using System;
using System.Linq;
using EVP;
using UnityEngine;

// Fills every public CarEnter field with a named GameObject, then turns each stdin line into a
// trigger or button call and prints the resulting state. Each such field must be a GameObject, or
// SetValue and the cast below throw.
var fields = typeof(CarEnter).GetFields();
// Fields named here start active; all others start inactive.
string[] onFoot = { "car", "character", "charactercamera", "charactercontrols", "characterpoint", "mapitem" };
CarEnter script = Scene();
string line;
while ((line = Console.ReadLine()) != null)
{
    // A doubled space yields an empty word, failing the length check, so the line prints as
    // unknown.
    string[] words = line.Split(' ');
    if (words[0] == "stay" && words.Length == 2)
    {
        script.OnTriggerStay(new Collider { tag = words[1] });
    }
    else if (words[0] == "leave" && words.Length == 2)
    {
        script.OnTriggerExit(new Collider { tag = words[1] });
    }
    else if (line == "enter")
    {
        script.entercar();
    }
    else if (line == "exit")
    {
        script.exitcar();
    }
    else
    {
        Console.WriteLine("unknown: " + line);
        // Skips the state print for lines that triggered nothing.
        continue;
    }
    var objects = fields.Select(f => (GameObject)f.GetValue(script));
    Vector3 position = script.character.transform.position;
    Console.WriteLine("active: " + string.Join(",", objects.Where(o => o.activeSelf).Select(o => o.name))
        + " target: " + script.mapitem.GetComponent<bl_MiniMap>().m_Target.name
        + " kinematic: " + script.car.GetComponent<Rigidbody>().isKinematic
        + " pause: " + script.car.GetComponent<RigidbodyPause>().pause
        + " position: " + position.x + "," + position.y + "," + position.z);
}

CarEnter Scene()
{
    var carEnter = new CarEnter();
    foreach (var field in fields)
    {
        var gameObject = new GameObject { name = field.Name, activeSelf = onFoot.Contains(field.Name) };
        field.SetValue(carEnter, gameObject);
    }
    carEnter.car.components.Add(new Rigidbody { isKinematic = true });
    carEnter.car.components.Add(new RigidbodyPause { pause = true });
    carEnter.mapitem.components.Add(new bl_MiniMap { m_Target = carEnter.character });
    // Puts characterpoint at 2,0,0 while every other object stays at 0,0,0, so the printed
    // character position shows whether it moved there.
    carEnter.characterpoint.transform.position = new Vector3 { x = 2 };
    return carEnter;
}
