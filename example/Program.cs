// Plays the engine's part: makes the cats, sends Start once, then sends Update once a line of
// standard input with the keys that the line names held down.
using System;
using System.Collections.Generic;
using UnityEngine;

var cat = new GameObject();
var catAnimator = cat.AddComponent<Animator>();
cat.AddComponent<CatMove>();
cat.AddComponent<AnimatorControl>();
var poseCat = new GameObject();
var poseAnimator = poseCat.AddComponent<Animator>();
poseCat.AddComponent<KeyPose>();

cat.SendMessage("Start");
poseCat.SendMessage("Start");
Time.deltaTime = 0.5f;
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.heldKeys = new HashSet<string>(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
    cat.SendMessage("Update");
    poseCat.SendMessage("Update");
    Console.WriteLine(FormattableString.Invariant(
        $"cat: p {catAnimator.GetInteger("p")}, speed {catAnimator.GetFloat("speed")}, position {cat.transform.position}; second cat: p {poseAnimator.GetInteger("p")}"));
}
