/*
 * Plays the story end to end through Play and Program.Act, checking lines, shown objects, sounds,
 * covers and printed output. It covers the opening, each way to advance, timed steps, choice
 * panels, every bad ending with its restart, the true ending with its link, the window toggle and
 * Main's handling of input. Printed swaps Console.Out for a StringWriter so a test can read what
 * was printed.
 */
using System;
using System.IO;
using System.Net;
using UnityEngine;
using Xunit;

public class StoryTests {
    [Fact]
    public void Start_shows_the_opening_under_the_black_cover() {
        Play.Start();
        Assert.Equal("サトシ", Play.Line("neemu"));
        Assert.Equal("「………………」", Play.Line("main1"));
        // Exactly one cover is in the scene at the start: the opaque copy of kuroO.
        GameObject cover = Assert.Single(Engine.objects, o => o.name.StartsWith("kuro"));
        Assert.Equal("kuroO(Clone)", cover.name);
        Assert.Equal(1f, cover.GetComponent<SpriteRenderer>().color.a);
    }

    [Fact]
    public void Click_enter_and_ctrl_each_advance_one_step() {
        Play.Start();
        // Each Act settles afterwards, so each of the three inputs must advance exactly one line.
        Play.Act("click");
        Assert.Equal("「…………」", Play.Line("main1"));
        Play.Act("enter");
        Assert.Equal("「……」", Play.Line("main1"));
        Play.Act("ctrl");
        Assert.Equal("「はっ……！？」", Play.Line("main1"));
    }

    [Fact]
    public void Timed_step_ignores_clicks_then_moves_on_by_itself() {
        Play.Start();
        Play.Act("click", "click", "click");
        // Two single-frame clicks among 62 frames must leave the line unchanged, and 30 frames
        // more must move it on without a click.
        Play.Frames(1, "mouse 0");
        Play.Frames(30);
        Play.Frames(1, "mouse 0");
        Play.Frames(30);
        Assert.Equal("「はっ……！？」", Play.Line("main1"));
        Play.Frames(30);
        Assert.Equal("「なんだ、夢か……」", Play.Line("main1"));
        Assert.True(Program.Find("text").GetComponents<AudioSource>()[0].isPlaying);
        Assert.DoesNotContain(Engine.objects, o => o.name.StartsWith("kuro"));

        // The same after a choice: the answer does not keep undoing the lock.
        Play.Choose("no");
        Play.ClickUntil(() => Play.Line("main1") == "「こっちこそポケモンＧＯやってる奴なんかと");
        // Two click frames in a row, with no settling between them, must leave main1 empty and cg8
        // hidden.
        Play.Frames(1, "mouse 0");
        Play.Frames(1, "mouse 0");
        Assert.Equal("", Play.Line("main1"));
        Assert.False(Play.Shown("cg8"));
    }

    [Fact]
    public void Ctrl_moves_a_timed_step_on_at_once() {
        Play.Start();
        Play.Act("click", "click", "click");
        Play.Frames(1, "left ctrl");
        // One plain frame after the ctrl frame is enough to reach the next line.
        Play.Frames(1);
        Assert.Equal("「なんだ、夢か……」", Play.Line("main1"));
    }

    [Fact]
    public void Each_choice_panel_holds_the_story_until_answered() {
        Play.Start();
        AudioSource[] sounds = Program.Find("text").GetComponents<AudioSource>();
        for (int choice = 1; choice <= 4; choice++) {
            Play.ClickUntil(() => Play.Shown("senntaku"));
            string line = Play.Line("main1");
            // While a panel is showing, click and enter must leave the line where it is.
            Play.Act("click", "enter");
            Assert.Equal(line, Play.Line("main1"));
            Assert.True(Play.Shown("senntaku"));
            if (choice == 1) {
                // At the first panel, source index 1 plays; "no" must stop it and start index 3.
                Assert.True(sounds[1].isPlaying);
                Play.Act("no");
                Assert.Equal("「ノーだ！　断固ノー！！」", Play.Line("main1"));
                Assert.False(sounds[1].isPlaying);
                Assert.True(sounds[3].isPlaying);
            }
            else {
                Play.Act("no");
            }
            Assert.False(Play.Shown("senntaku"));
        }
    }

    [Theory]
    [InlineData(1, "「……ユウ＝ジン、俺が間違えてたよ」", "バッドエンド１　「ホモォエンド」")]
    [InlineData(2, "「……joe、俺が間違えてたよ」", "バッドエンド２　「幸せな結婚生活エンド」")]
    [InlineData(3, "「……警察の人、俺が間違えてたよ」", "バッドエンド３　「地球を救った英雄エンド」")]
    [InlineData(4, "「……閻魔様、俺が間違えてたよ」", "バッドエンド４　「天国で幸せに暮らすエンド」")]
    public void Each_yes_ends_badly_and_the_next_click_restarts(int choice, string first, string title) {
        Play.Start();
        // Answering "no" choice-1 times leads to panel number choice, where "yes" starts bad
        // ending number choice.
        for (int i = 1; i < choice; i++) {
            Play.Choose("no");
        }
        Play.Choose("yes");
        Assert.Equal(first, Play.Line("main1"));
        Assert.True(Program.Find("text").GetComponents<AudioSource>()[2].isPlaying);
        Play.ClickUntil(() => Play.Line("main1") == title);
        Play.Act("click");
        Assert.Equal("クリック……最初からもう一度プレイ", Play.Line("main1"));
        Play.Act("click");
        // The restart must show the opening again with stob1, and the first "no" must give the
        // same line as on a fresh start.
        Assert.Equal("「………………」", Play.Line("main1"));
        Assert.True(Play.Shown("stob1"));
        Play.Choose("no");
        Assert.Equal("「ノーだ！　断固ノー！！」", Play.Line("main1"));
    }

    [Fact]
    public void No_at_every_choice_reaches_the_true_ending_and_its_link() {
        Play.Start();
        Play.Choose("no", "no", "no", "no");
        Play.ClickUntil(() => Play.Line("main1") == "■ゲームクリア！");
        Play.ClickUntil(() => Play.Line("main1") == "クリック……ツイッター投稿");
        string output = Printed(() => Play.Act("click"));
        string prefix = "OpenURL: http://twitter.com/intent/tweet?text=";
        Assert.StartsWith(prefix, output);
        // The link is URL-encoded, so the text after the prefix is decoded before it is searched.
        Assert.Contains("https://games.example/nogo #断固ノーＧＯ～", WebUtility.UrlDecode(output.Trim().Substring(prefix.Length)));
        Play.Act("click");
        Assert.Equal("最初からスタートします", Play.Line("main1"));
        Play.Act("click");
        Assert.Equal("「………………」", Play.Line("main1"));
    }

    [Fact]
    public void Ctrl_on_the_posting_step_opens_nothing() {
        Play.Start();
        Play.Choose("no", "no", "no", "no");
        Play.ClickUntil(() => Play.Line("main1") == "クリック……ツイッター投稿");
        // Ctrl on the posting step must print nothing and leave the line as it was.
        Assert.Equal("", Printed(() => Play.Act("ctrl")));
        Assert.Equal("クリック……ツイッター投稿", Play.Line("main1"));
    }

    [Fact]
    public void Right_click_hides_and_shows_the_window() {
        Play.Start();
        Play.Act("right");
        Assert.Contains("(window hidden)", Program.Screen());
        Play.Act("right");
        Assert.Contains("「………………」", Program.Screen());
    }

    [Fact]
    public void Buttons_do_nothing_while_the_panel_is_hidden_and_unknown_actions_list_the_actions() {
        Play.Start();
        string output = Printed(() => {
            // yes and no are ignored because no panel is showing, and "jump" prints the list of
            // actions; after the third line ReadLine returns null and Main returns.
            Console.SetIn(new StringReader("yes\nno\njump\n"));
            Program.Main();
        });
        Assert.Equal("「………………」", Play.Line("main1"));
        Assert.Contains("actions: click, enter, ctrl, right, yes, no", output);
    }

    static string Printed(Action action) {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try {
            action();
        }
        finally {
            // This runs even when the action throws, so later tests print to the real console
            // again.
            Console.SetOut(console);
        }
        return printed.ToString();
    }
}
