// Example host: plays the Unity engine's part for the game's scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Holds every GameObject of the current scene in creation order; Build clears and refills it, and
// Send and the click lookup walk it in this order.
var objects = new List<GameObject>();
GameObject cursor = null, background = null;
// Two optional arguments set the screen size in pixels, which Camera.ScreenToWorldPoint uses to
// map the mouse position.
if (args.Length == 2)
{
    Screen.width = int.Parse(args[0]);
    Screen.height = int.Parse(args[1]);
}
// Build order of the scenes: LoadScene by name looks a name up here, and buildIndex 0 to 3 are
// positions in this list.
SceneManager.scenes = new() { "Menu", "CalmeLin", "Clicks", "Chalenge" };
int scene = Build();
string line;
// Each input line is one frame; the loop ends at end of input or once Quit sets isPlaying to
// false.
while (Application.isPlaying && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // Time is zero unless the command is wait, so only wait lets anything scaled by deltaTime grow
    // in this frame's Update.
    Time.deltaTime = 0;
    if (words.Length == 3 && words[0] == "click")
    {
        // Sends words[2] to every component of the first object that has a component whose class
        // name is exactly words[1]; with no match, ?. skips the call.
        objects.Find(o => o.GetComponent(words[1]) != null)?.SendMessage(words[2]);
    }
    else if (words.Length == 3 && words[0] == "mouse" && float.TryParse(words[1], out float x) && float.TryParse(words[2], out float y))
    {
        Input.mousePosition = new Vector3(x, y, 0);
    }
    else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], out float seconds))
    {
        Time.deltaTime = seconds;
    }
    else
    {
        Console.WriteLine("usage: click Class Method | mouse x y | wait seconds");
    }
    // A click may have switched the scene, and the rebuilt objects get Start inside Build before
    // this frame's Update reaches them.
    if (SceneManager.GetActiveScene().buildIndex != scene)
    {
        scene = Build();
    }
    Send("Update");
    // GetComponent gives null for objects without a Text, and OfType drops those nulls.
    var texts = objects.Select(o => o.GetComponent<Text>()).OfType<Text>().Select(t => t.text);
    // One status line per frame, with the texts joined by " | ", for example "Menu (0.0, 0.0, 0.0)
    // (1.0, 1.0, 1.0) ...".
    Console.WriteLine($"{SceneManager.GetActiveScene().name} {cursor.transform.position} {background.transform.localScale} {string.Join(" | ", texts)}");
}

int Build()
{
    objects.Clear();
    Camera.main = Add<Camera>();
    background = Add<Hintergrund2>().gameObject;
    background.AddComponent<Hintergrund>();
    cursor = Add<SpriteRenderer>().gameObject;
    cursor.AddComponent<Mouse>().CustomCursor = new Sprite();
    Add<LuL>().CookieDisplay = Add<Text>().gameObject;
    Add<Cookies>();
    var clicks = Add<Clicks>();
    clicks.ClicksTotalText = Add<Text>();
    (clicks.MinimumClicksToUnlock, clicks.autoClicksPerSecond) = (10, 1);
    (clicks.MinimumToUnlockTheUIVerSal, clicks.SuperClicks) = (50, 5);
    (clicks.MinimuForBom, clicks.clicksForBoom) = (200, 20);
    (clicks.MinimumforBroken, clicks.BrokenClicks) = (1000, 100);
    var callenge = Add<Callenge>();
    callenge.ClicksTotalText = Add<Text>();
    callenge.autoClicksPerSecond = 2;
    Add<SceneWechsler>();
    Add<Scenen>();
    Add<Scenenzu>();
    Add<Scenenene>();
    Add<Quit>();
    // Start goes out only after every object and cross-reference above is set, so a Start can use
    // the fields assigned here.
    Send("Start");
    // The host compares this index after each command to notice a scene change.
    return SceneManager.GetActiveScene().buildIndex;
}

T Add<T>() where T : Component, new()
{
    objects.Add(new GameObject());
    // ^1 is the object just added, so the new component sits on its own GameObject.
    return objects[^1].AddComponent<T>();
}

void Send(string methodName) => objects.ForEach(o => o.SendMessage(methodName));
