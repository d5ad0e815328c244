using UnityEngine;
using Xunit;

public class StoryTests {
    [Fact]
    public void Start_shows_the_opening_under_the_black_cover() {
        Play.Start();
        Assert.Equal("サトシ", Play.Line("neemu"));
        Assert.Equal("「………………」", Play.Line("main1"));
        GameObject cover = Assert.Single(Engine.objects, o => o.name.StartsWith("kuro"));
        Assert.Equal("kuroO(Clone)", cover.name);
        Assert.Equal(1f, cover.GetComponent<SpriteRenderer>().color.a);
    }
}
