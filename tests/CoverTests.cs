/*
 * These tests check the two black covers and the rising panel frame by frame. Each test restarts
 * the scene through Play and clicks on to a given line. It then runs exact counts of 1/60-second
 * frames and checks alpha, position and the static fields of text. Because the last click runs as
 * a single frame without settling, the counts start from that click.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CoverTests {
    static GameObject Cover(string name) {
        // Instantiated copies carry "(Clone)"; this returns null once the copy has been destroyed
        // and removed at the end of a frame.
        return Engine.objects.FirstOrDefault(o => o.name == name + "(Clone)");
    }

    // Clicks on to `line`, then starts the step after it with a click.
    static void ClickOnFrom(string line) {
        Play.Start();
        Play.ClickUntil(() => Play.Line("main1") == line);
        // A single frame, unlike Play.Act, which would settle for a whole second and let the fade
        // run out.
        Play.Frames(1, "mouse 0");
    }

    [Fact]
    public void Fadeout_falls_with_the_time_left_then_goes_and_clears_fadeO() {
        ClickOnFrom("「はっ……！？」");
        Assert.Equal(1, text.fadeO);
        Play.Frames(44);
        // After the click frame and 44 more frames the fade-out cover is expected at a quarter
        // opacity, to three decimals.
        Assert.Equal(0.25f, Cover("kuroO").GetComponent<SpriteRenderer>().color.a, 3);
        Play.Frames(16);
        Assert.Null(Cover("kuroO"));
        Assert.Equal(0, text.fadeO);
    }

    [Fact]
    public void Fadein_rises_with_the_time_gone_then_goes_and_clears_fadeO2() {
        ClickOnFrom("「俺はやらんぞ。絶対にポケモンＧＯなんてやらん！」");
        Assert.Equal(1, text.fadeO2);
        Play.Frames(45);
        Assert.Equal(0.75f, Cover("kuroI").GetComponent<SpriteRenderer>().color.a, 3);
        Play.Frames(16);
        Assert.Null(Cover("kuroI"));
        Assert.Equal(0, text.fadeO2);
    }

    [Fact]
    public void Ctrl_ends_either_fade_at_once() {
        ClickOnFrom("「はっ……！？」");
        Play.Frames(10);
        // Ctrl is pressed partway through the fade; the line must not move on, and the cover must
        // be gone at once.
        Play.Frames(1, "left ctrl");
        Assert.Null(Cover("kuroO"));
        Assert.Equal(0, text.fadeO);
        Assert.Equal("「はっ……！？」", Play.Line("main1"));

        ClickOnFrom("「俺はやらんぞ。絶対にポケモンＧＯなんてやらん！」");
        Play.Frames(10);
        Play.Frames(1, "right ctrl");
        Assert.Null(Cover("kuroI"));
        Assert.Equal(0, text.fadeO2);
    }

    [Fact]
    public void Panel_rises_at_the_speed_yu_sets_and_drops_back_after_8() {
        Play.Start();
        Transform panel = Program.Find("panel").transform;
        float y = panel.position.y;
        Play.Frames(1);
        // One frame rises by 10/60, a rate of 10 units a second; after the click the expected step
        // is 100/60, a rate of 100 a second.
        Assert.Equal(y + 10f / 60f, panel.position.y, 3);
        y = panel.position.y;
        Play.Frames(1, "mouse 0");
        Assert.Equal(1, text.yu);
        Assert.Equal(y + 100f / 60f, panel.position.y, 3);
        Play.Frames(5);
        Assert.Equal(0, text.yu);
        Assert.InRange(panel.position.y, 0f, 8f);

        Play.Act("click", "click");
        Play.Frames(1, "mouse 0");
        Assert.Equal(2, text.yu);
        y = panel.position.y;
        Play.Frames(30);
        // After two more clicks, 30 frames must leave the panel where it was.
        Assert.Equal(y, panel.position.y);
    }
}
