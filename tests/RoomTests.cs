/*
 * Checks the room scripts: hide scripts keep every prompt hidden after Start until a Player-tagged
 * collider enters, go scripts turn q and e into scene build indexes, and the paper room's e shows
 * both end screens before quitting.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class RoomTests : Engine
{
    [Theory]
    [InlineData(typeof(hideStart))]
    [InlineData(typeof(hideBack))]
    [InlineData(typeof(hidePaper))]
    [InlineData(typeof(hideTrash))]
    public void PromptsStayHiddenUntilThePlayerEnters(Type script)
    {
        // Room gives each prompt field its own named object in prompts.
        var room = Room(script);
        room.SendMessage("Start");
        Assert.All(prompts.Values, p => Assert.False(p.activeSelf));

        // A collider on an untagged object must show nothing.
        room.SendMessage("OnTriggerEnter", new GameObject("ant").AddComponent<Collider>());
        Assert.All(prompts.Values, p => Assert.False(p.activeSelf));

        room.SendMessage("OnTriggerEnter", new GameObject("player") { tag = "Player" }.AddComponent<CharacterController>());
        Assert.All(prompts.Values, p => Assert.True(p.activeSelf));
    }

    [Theory]
    [InlineData(typeof(goNoAir), 1, 2)]
    [InlineData(typeof(goTrash), 3, 3)]
    [InlineData(typeof(goBackRoom), 4, null)]
    [InlineData(typeof(goPaper), 0, null)]
    public void QAndEAskForTheScenesBuildIndex(Type script, int q, int? e)
    {
        var room = Room(script);
        // A key other than q or e asks for no scene.
        Press(room, "w");
        Assert.Null(SceneManager.requestedBuildIndex);
        Press(room, "q");
        Assert.Equal(q, SceneManager.requestedBuildIndex);
        // Cleared so a null e expectation means e asked for nothing.
        SceneManager.requestedBuildIndex = null;
        Press(room, "e");
        Assert.Equal(e, SceneManager.requestedBuildIndex);
    }

    [Fact]
    public void PaperRoomsEShowsTheEndScreensThenQuits()
    {
        var room = Room(typeof(hidePaper), typeof(goPaper));
        room.SendMessage("Start");
        room.SendMessage("OnTriggerEnter", new GameObject("player") { tag = "Player" }.AddComponent<CharacterController>());
        Assert.False(prompts["end"].activeSelf || prompts["end2"].activeSelf);

        // The first e shows the end screens without quitting; only the second quits.
        Press(room, "e");
        Assert.Equal(new[] { "end", "end2" }, prompts.Values.Where(p => p.activeSelf).Select(p => p.name));
        Assert.False(Application.quitRequested);
        Press(room, "e");
        Assert.True(Application.quitRequested);
    }
}
