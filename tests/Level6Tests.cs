/*
 * Plays level 6's dress-up scene through the test host. It opens panels, picks items and checks
 * the visible state after each click. Opening a panel closes the one already open, and each pick
 * dresses the girl and closes its panel. The done button appears only after all four pickers have
 * been used, and the final button returns to level selection.
 */
using System.Linq;
using Xunit;

public class Level6Tests
{
    [Fact]
    public void DressUp_PanelsOpenOneAtATime_EachPickDressesTheGirl_DoneOnceAllFour_ThenBack()
    {
        Game game = Game.AtLevel(6);
        // Opening the dress panel after the hair panel closes the hair panel and also hides
        // dresspoint.
        game.Play("click OpenPanelhair", "click OpenPaneldress");
        Assert.Equal("paneldress: active", game.Show("paneldress"));
        Assert.Equal("panelhair: inactive", game.Show("panelhair"));
        Assert.Equal("dresspoint: inactive", game.Show("dresspoint"));

        // A pick answers with one voiceover line, shows that sprite on the girl and spawns a star
        // clone.
        Assert.StartsWith("voiceover plays audio[", game.Play("click SetToPanelDress 1").Single());
        Assert.Equal("dressgirl: active, sprite dress[1], colour 1 1 1 1, enabled", game.Show("dressgirl"));
        Assert.Equal("paneldress: inactive", game.Show("paneldress"));
        Assert.Equal("star1(Clone): active", game.Show("star1(Clone)"));

        // Shoes3 turns on shoesgal[2] and Shoes5 turns on shoesgal[4], so each button name is one
        // above its array index.
        game.Play("click OpenPanelshoes", "click Shoes3", "click SetToPanelHairs 2");
        Assert.Equal("shoesgal[2]: active", game.Show("shoesgal[2]"));
        Assert.Equal("panelshoes: inactive", game.Show("panelshoes"));
        Assert.Equal("hair: active, sprite hairs[2], colour 1 1 1 1, enabled", game.Show("hair"));
        game.Play("click Shoes5");
        Assert.Equal("shoesgal[4]: active", game.Show("shoesgal[4]"));
        Assert.Equal("shoesgal[2]: inactive", game.Show("shoesgal[2]"));
        // Dress, shoes and hair are picked by now, but the done button stays hidden.
        Assert.Equal("dnebtn: inactive", game.Show("dnebtn"));

        // OpenPanelhairnecklace opens panelnecklace, whose pick is the fourth and shows dnebtn.
        game.Play("click OpenPanelhairnecklace");
        Assert.Equal("panelnecklace: active", game.Show("panelnecklace"));
        game.Play("click SetToPanelNecklace 4");
        Assert.Equal("necklacegirl: active, sprite necklace[4], colour 1 1 1 1, enabled", game.Show("necklacegirl"));
        Assert.Equal("dnebtn: active", game.Show("dnebtn"));

        game.Play("click donebtn");
        Assert.Equal("dnebtn: inactive", game.Show("dnebtn"));
        Assert.Equal("fnlbtn: active", game.Show("fnlbtn"));
        Assert.Equal("particl: active", game.Show("particl"));
        Assert.Equal("dnepanel: inactive", game.Show("dnepanel"));
        Assert.Equal("scene LevelSelection", game.Play("click finaldonebtn")[0]);
    }
}
