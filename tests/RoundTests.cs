/*
 * Plays rounds of all nine levels to a tie, a player win or an opponent win, then checks the
 * verdict printed, the result saved under Round1 to Round3, the banner shown and the next scene
 * loaded. Finish knocks out marbles to set the scores and Decide waits and checks the verdict.
 * Round two and three tests seed the earlier rounds' results in PlayerPrefs before loading.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RoundTests : Play
{
    /// <summary>
    /// Indexed by outcome, so verdicts[outcome] is the one line expected in the output.
    /// </summary>
    static readonly string[] verdicts = { "Game is Tie", "Player Wins", "Opponent Wins" };

    /// <summary>Every level, with each outcome: 0 a tie, 1 the player's round, 2 the opponent's.</summary>
    public static IEnumerable<object[]> Outcomes()
    {
        for (int level = 1; level <= 9; level++)
            for (int outcome = 0; outcome <= 2; outcome++)
                yield return new object[] { level, outcome };
    }

    /// <summary>Brings the round's scores to 600 for the outcome's side, or both sides for a tie.</summary>
    static void Finish(int outcome)
    {
        // Marbles 7-12 score for the player and 1-6 for the opponent, 100 each.
        if (outcome == 1)
            Knock(7, 8, 9, 10, 11);
        else if (outcome == 2)
            Knock(1, 2, 3, 4, 5);
        else
            Knock(1, 2, 3, 4, 5, 7, 8, 9, 10, 11);
        // The last marble goes out with no wait after it, so the caller's wait times the verdict
        // from the final knockout.
        Run(outcome == 1 ? "out Kancha12" : "out Kancha6");
        if (outcome == 0)
            Run("out Kancha12");
    }

    /// <summary>Plays the round to the outcome, then checks the verdict printed and saved.</summary>
    void Decide(int outcome, string round, string wait)
    {
        Finish(outcome);
        Run(wait);
        for (int i = 0; i < 3; i++)
            Assert.Equal(i == outcome, Printed.Contains(verdicts[i]));
        Assert.Equal(outcome, PlayerPrefs.GetInt(round));
        Assert.True(PlayerPrefs.HasKey(round));
    }

    static void AssertEnded(string banner)
    {
        Assert.NotNull(Find(banner));
        Assert.False(Find("PlayerScore").guiText.enabled);
        Assert.False(Find("OppScore").guiText.enabled);
    }

    [Theory]
    [MemberData(nameof(Outcomes))]
    public void RoundOneIsSavedAndRoundTwoLoads(int level, int outcome)
    {
        Load("Lev" + level);
        Run("touch TapToStart", "wait 2.1");
        Decide(outcome, "Round1", "wait 3.5");
        // A tied first round shows no banner, yet round two still loads.
        if (outcome == 0)
            Assert.True(Find("RoundWon") == null && Find("RoundLost") == null);
        else
            AssertEnded(outcome == 1 ? "RoundWon" : "RoundLost");
        Run("wait 3");
        Assert.Equal("Lev" + level + "R2", Application.loadedLevelName);
    }

    public static IEnumerable<object[]> RoundTwoCases()
    {
        foreach (object[] row in Outcomes())
            for (int round1 = 0; round1 <= 2; round1++)
                if ((int)row[1] != 0 || round1 == 1)
                    yield return new object[] { row[0], round1, row[1] };
    }

    [Theory]
    [MemberData(nameof(RoundTwoCases))]
    public void RoundTwoEndsTheLevelOrGoesToRoundThree(int level, int round1, int outcome)
    {
        PlayerPrefs.SetInt("Round1", round1);
        Load("Lev" + level + "R2");
        Decide(outcome, "Round2", "wait 1.5");
        // Two wins for one side, or a win after a tied first round, end the level: first round 2
        // then outcome 1 goes on to round three, while first round 0 then outcome 2 ends in
        // GameOver.
        bool ends = outcome != 0 && (outcome == round1 || round1 == 0);
        if (ends)
            AssertEnded(outcome == 1 ? "GameWon" : "GameOver");
        else if (outcome != 0)
            AssertEnded(outcome == 1 ? "RoundWon" : "RoundLost");
        // The next level unlocks only when the player takes the level, and level 9 has none after
        // it.
        Assert.Equal(outcome == 1 && ends && level < 9 ? 1 : 0, PlayerPrefs.GetInt("Lev" + (level + 1) + "Unlocked"));
        Run("wait 1.5");
        // An ended level loads nothing new, so the name stays on round two.
        Assert.Equal("Lev" + level + (ends ? "R2" : "R3"), Application.loadedLevelName);
    }

    public static IEnumerable<object[]> RoundThreeCases()
    {
        int[][] before = { new[] { 1, 2 }, new[] { 2, 1 }, new[] { 0, 0 }, new[] { 1, 0 }, new[] { 2, 0 } };
        foreach (object[] row in Outcomes())
            foreach (int[] b in before)
                yield return new object[] { row[0], b[0], b[1], row[1] };
    }

    /// <summary>The rounds' wins less losses decide: ahead wins, behind loses, level plays round three again.</summary>
    [Theory]
    [MemberData(nameof(RoundThreeCases))]
    public void RoundThreeDecidesOnAllThreeRounds(int level, int round1, int round2, int outcome)
    {
        PlayerPrefs.SetInt("Round1", round1);
        PlayerPrefs.SetInt("Round2", round2);
        Load("Lev" + level + "R3");
        Decide(outcome, "Round3", "wait 1.5");
        // Wins count +1, losses -1 and ties 0: rounds of 1, 2 and a tie make 0.
        int net = new[] { round1, round2, outcome }.Sum(r => r == 1 ? 1 : r == 2 ? -1 : 0);
        if (net > 0)
            AssertEnded("GameWon");
        else if (net < 0)
            AssertEnded("GameLose");
        else
            Assert.True(Find("GameWon") == null && Find("GameLose") == null);
        Assert.Equal(net > 0 && level < 9 ? 1 : 0, PlayerPrefs.GetInt("Lev" + (level + 1) + "Unlocked"));
        Run("wait 1.5");
        // A level score reloads round three, so its load line appears twice: once from Load and
        // once from the replay.
        Assert.Equal(net == 0 ? 2 : 1, Printed.Split("Loaded Lev" + level + "R3").Length - 1);
    }

    [Fact]
    public void TheTapShowsRoundOneWhichShowsTheScoresTwoSecondsLater()
    {
        Load("Lev1");
        Assert.Null(Find("PlayerScore"));
        Assert.Null(Find("OppScore"));
        Run("touch TapToStart");
        Assert.NotNull(Find("Round1"));
        Run("wait 1.9");
        Assert.Null(Find("PlayerScore"));
        Run("wait 0.2");
        Assert.NotNull(Find("PlayerScore"));
        Assert.NotNull(Find("OppScore"));
        Assert.Null(Find("Round1"));
    }

    [Fact]
    public void RoundTwoResetsTheStateAndTheTiebreakerClearsItsBanners()
    {
        // The static state survives loads; round two resets it to 0 between 3.9 and 4.1 seconds.
        GameManagerR3.state = 7;
        Load("Lev1R2");
        Run("wait 3.9");
        Assert.Equal(7, GameManagerR3.state);
        Run("wait 0.2");
        Assert.Equal(0, GameManagerR3.state);
        Load("Lev1R3");
        Assert.NotNull(Find("MS"));
        Run("wait 1.1");
        Assert.Null(Find("MS"));
        Assert.Null(Find("OS"));
    }
}
