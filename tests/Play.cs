using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play {
    // Starts the scene as a new run of the program does: the static flags begin at 0.
    public static void Start() {
        text.yu = 0;
        text.fadeO = 0;
        text.fadeO2 = 0;
        Program.Start();
    }

    public static string Line(string name) {
        return Program.Find(name).GetComponent<Text>().text;
    }

    public static bool Shown(string name) {
        return Program.Find(name).activeSelf;
    }

    public static void Act(params string[] actions) {
        foreach (string action in actions) {
            Assert.True(Program.Act(action));
        }
    }

    public static void ClickUntil(Func<bool> done) {
        for (int i = 0; !done(); i++) {
            Assert.True(i < 200, "the story did not get there");
            Act("click");
        }
    }

    // Answers each choice in turn, clicking on to each panel.
    public static void Choose(params string[] answers) {
        foreach (string answer in answers) {
            ClickUntil(() => Shown("senntaku"));
            Act(answer);
        }
    }

    public static void Frames(int count, params string[] pressed) {
        for (int i = 0; i < count; i++) {
            Engine.Frame(Program.frame, pressed);
        }
    }
}
