/*
 * Each test builds one game object with an Animator and one script, sends Start, then sends one
 * Update per Frame call with the chosen keys held, and checks the Animator's parameters or the
 * object's position after each step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// One class: Input and Time are static, and xunit runs classes in parallel.
public class ScriptTests
{
    /// <summary>
    /// The Animator is added before the script and before Start is sent, so it already exists when
    /// the script's Start runs.
    /// </summary>
    static Animator Cat<T>(out GameObject cat) where T : Component, new()
    {
        cat = new GameObject();
        var animator = cat.AddComponent<Animator>();
        cat.AddComponent<T>();
        cat.SendMessage("Start");
        return animator;
    }

    static void Frame(GameObject cat, params string[] keys)
    {
        // Each call replaces the whole held set, so any key left out counts as released for this
        // frame.
        Input.heldKeys = new HashSet<string>(keys);
        cat.SendMessage("Update");
    }

    [Fact]
    public void AnimatorControlSetsSpeedAndLaterKeyWins()
    {
        var animator = Cat<AnimatorControl>(out var cat);
        Frame(cat, "1");
        Assert.Equal(1f, animator.GetFloat("speed"));
        // With 0 and 2 held together the speed ends at 2, and the empty frame after it shows that
        // the value stays when no key is held.
        Frame(cat, "0", "2");
        Assert.Equal(2f, animator.GetFloat("speed"));
        Frame(cat);
        Assert.Equal(2f, animator.GetFloat("speed"));
    }

    [Fact]
    public void KeyPoseKeepsPoseAfterReleaseAndLaterKeyWins()
    {
        var animator = Cat<KeyPose>(out var cat);
        Frame(cat, "a");
        Frame(cat);
        Assert.Equal(1, animator.GetInteger("p"));
        Frame(cat, "w", "x");
        Assert.Equal(4, animator.GetInteger("p"));
    }

    [Fact]
    public void CatMoveWalksOnUntilStopped()
    {
        var animator = Cat<CatMove>(out var cat);
        Time.deltaTime = 0.5f;
        var log = new StringWriter();
        // Standard output is redirected so that the single line written during the first frame,
        // (0.00, 0.00, 0.00), can be checked.
        Console.SetOut(log);
        Frame(cat, "d");
        Assert.Equal("(0.00, 0.00, 0.00)" + Environment.NewLine, log.ToString());
        Assert.Equal(2, animator.GetInteger("p"));
        // With deltaTime 0.5, x goes from 0.5 after the d frame to 1 after the empty frame, so the
        // cat keeps walking until s stops it.
        Assert.Equal(0.5f, cat.transform.position.x);
        Frame(cat);
        Assert.Equal(1f, cat.transform.position.x);
        Frame(cat, "s");
        Frame(cat);
        Assert.Equal(1f, cat.transform.position.x);
        Assert.Equal(0, animator.GetInteger("p"));
        Frame(cat, "w");
        Assert.Equal(0.5f, cat.transform.position.y);
        Assert.Equal(3, animator.GetInteger("p"));
    }
}
