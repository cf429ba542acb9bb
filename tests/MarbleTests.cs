/*
 * Plays marbles in the first level's scenes through the host's touch, out, hit and wait lines,
 * then checks velocities, components, score texts and printed lines. It covers the flick, the
 * opponent's turn, ring scoring, hit sounds and the drag disc's mesh.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MarbleTests : Play
{
    // Kancha1 stands at (-2.5, 0, -2): a drag toward +z sends it toward -z, its speed the drag's
    // length capped at 1, times 15, and nothing under 1/15.
    [Theory]
    [InlineData(-1.5f, -7.5f)]
    [InlineData(1f, -15f)]
    [InlineData(-1.95f, 0f)]
    public void FlickSendsTheMarbleAwayFromTheDrag(float dragZ, float speedZ)
    {
        Load("Lev1");
        // The drag runs from Kancha1's z of -2 to dragZ: -1.5 gives 0.5, so 7.5 toward -z; 1 gives
        // 3, capped to 1, so 15; -1.95 gives 0.05, under 1/15, so no speed.
        Run("touch Kancha1 -2.5 " + dragZ);
        Vector3 v = Find("Kancha1").rigidbody.velocity;
        Assert.Equal(0, v.x, 3);
        Assert.Equal(speedZ, v.z, 3);
        // A flicked marble gives up Kanchaplayer until the opponent has played, as the next test
        // checks.
        Assert.Null(Find("Kancha1").GetComponent<Kanchaplayer>());
    }

    [Fact]
    public void OpponentPlaysThreeSecondsLaterWithMarblesStillInAndHandsTheTurnBack()
    {
        Load("Lev1");
        // Kept before the knockout: once a marble is out, the host reports no active object by its
        // name.
        GameObject knockedOut = Find("Kancha2");
        Run("out Kancha2", "out Kancha3", "out Kancha4", "out Kancha5", "out Kancha6");
        Run("out Kancha7", "out Kancha8", "out Kancha9", "out Kancha10", "out Kancha11");
        // Only Kancha1 and Kancha12 are still in when this flick is made.
        Run("touch Kancha1 0 -3", "wait 2.9");
        Assert.DoesNotContain("Green marble", Printed);
        Run("wait 0.2");
        Assert.Contains("Green marble is - Kancha12", Printed);
        // The newline keeps Kancha10 to Kancha12 from matching; carriage returns are dropped so
        // the check holds with either line ending.
        Assert.Contains("Blue marble is - Kancha1\n", Printed.Replace("\r", ""));
        Vector3 v = Find("Kancha12").rigidbody.velocity;
        Assert.True(v.x < 0 && v.z < 0, "pushed toward Kancha1: " + v);
        // The opponent's push has speed 5, a third of a full flick.
        Assert.Equal(5, v.magnitude, 3);
        Assert.NotNull(Find("Kancha1").GetComponent<Kanchaplayer>());
        Assert.NotNull(knockedOut.GetComponent<Kanchaplayer>());
    }

    [Fact]
    public void NoMarbleAnswersATouchUntilTheOpponentHasPlayed()
    {
        Load("Lev1");
        Run("touch Kancha1 0 -3", "touch Kancha2 -1.5 -1");
        // The first flick leaves Kancha2 still until the opponent's turn is over.
        Assert.Equal(0, Find("Kancha2").rigidbody.velocity.magnitude);
        Run("wait 3.1", "touch Kancha2 -1.5 -1");
        Assert.Equal(-15, Find("Kancha2").rigidbody.velocity.z, 3);
    }

    // Kancha1-6 score for the opponent, Kancha7-12 for the player, each once, in every round's
    // ring; a marble of another name scores nothing.
    [Theory]
    [InlineData("Lev1")]
    [InlineData("Lev1R2")]
    [InlineData("Lev1R3")]
    public void KnockedOutMarblesScoreOnceForTheOtherSide(string scene)
    {
        Load(scene);
        if (scene == "Lev1")
            Run("touch TapToStart", "wait 2.1");
        // A marble outside Kancha1-12 enters the ring, and the player's score stays blank.
        Find("Ring").SendMessage("OnTriggerEnter", new GameObject("Kancha13").AddComponent<Collider>());
        Assert.Equal("", Find("PlayerScore").guiText.text);
        Run(Enumerable.Range(1, 12).Select(i => "out Kancha" + i).ToArray());
        // Six marbles a side make 600, so each is worth 100; the text carries a leading space.
        Assert.Equal(" 600", Find("OppScore").guiText.text);
        Assert.Equal(" 600", Find("PlayerScore").guiText.text);
        Run("out Kancha1", "out Kancha12");
        Assert.Contains("No active object named Kancha12", Printed);
        Assert.Equal(" 600", Find("PlayerScore").guiText.text);
    }

    [Theory]
    [InlineData("Kancha7", true)]
    [InlineData("Kancha2", true)]
    [InlineData("Ring", false)]
    public void AMarbleHitSoundsForTwoSeconds(string other, bool sounds)
    {
        Load("Lev1");
        // Kancha7 and Kancha2 are marbles and set off the sound; the ring does not.
        Run("hit Kancha1 " + other, "wait 1.9");
        AudioSource audio = Find("Kancha1").GetComponent<AudioSource>();
        Assert.Equal(sounds, audio.enabled);
        Run("wait 0.2");
        Assert.False(audio.enabled);
    }

    [Fact]
    public void DragDiscHasAnUpperAndALowerFaceWoundOppositeWays()
    {
        Load("Lev1");
        Mesh m = Find("Kancha1").GetComponent<Kanchaplayer>().MakeDiscMeshBrute(2);
        // Nine vertices a face, a centre and eight rim points at radius 2; 48 indices make sixteen
        // triangles.
        Assert.Equal(18, m.vertices.Length);
        Assert.Equal(48, m.triangles.Length);
        for (int i = 0; i < 9; i++)
        {
            Assert.Equal(1, m.normals[i].y);
            Assert.Equal(-1, m.normals[i + 9].y);
            Assert.Equal(m.vertices[i], m.vertices[i + 9]);
            Assert.Equal(i == 0 ? 0 : 2, m.vertices[i].magnitude, 4);
        }
        for (int t = 0; t < 8; t++)
        {
            // Lower triangle t is the centre 9 with upper triangle t's last two indices swapped
            // and shifted by 9, so it winds the other way: an upper (0, 1, 2) gives (9, 11, 10).
            Assert.Equal(new[] { 9, m.triangles[3 * t + 2] + 9, m.triangles[3 * t + 1] + 9 },
                m.triangles.Skip(24 + 3 * t).Take(3));
        }
    }
}
