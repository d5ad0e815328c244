/*
 * Answers "no" twice, then checks that the step showing cg15 waits on an empty line for one more
 * click.
 */
using Xunit;

public class Scene5Tests {
    [Fact]
    public void Earth_picture_sequence_waits_for_a_click_on_the_empty_step() {
        Play.Start();
        Play.Choose("no", "no");
        Play.ClickUntil(() => Play.Shown("cg15"));
        Assert.Equal("", Play.Line("main1"));
        Play.Act("click");
        Assert.Equal("「これが、今現在の地球の姿だよ。", Play.Line("main1"));
    }
}
