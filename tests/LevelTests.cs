/*
 * Tests the Level wiring from the outside. xUnit builds a new LevelTests, and so a new Level, for
 * each test, which means every test starts at time 0. Each test then sets Input, hits, triggers or
 * frames and checks the resulting state.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Level
{
    [Fact]
    public void CameraFollowsThePlayer()
    {
        player.transform.position = new(3, 4, 0);
        Frame(1);
        Assert.Equal(new(3, 4, -10), camera.transform.position);
    }

    [Fact]
    public void PlayerIsPushedAndJumpsWhileHeld()
    {
        Input.axes["Horizontal"] = 0.5f;
        Input.buttons.Add("Jump");
        Frame(1);
        Input.buttons.Clear();
        Frame(1);
        // Jump is held only in the first of the two one-second frames, while the axis stays at 0.5
        // in both; the expected force is the sum over both frames.
        Assert.Equal(new(-5, 50, 0), player.GetComponent<Rigidbody>().force);
    }

    [Fact]
    public void NutriScoresOnceInTwoSeconds()
    {
        // Nutri hits come at t = 0, 1 and 2 and the Wall hit is ignored; the hit at t = 1 falls
        // within two seconds of the first and should not count, which gives 2.
        Hit("Nutri");
        Hit("Wall");
        Frame(1);
        Hit("Nutri");
        Frame(1);
        Hit("Nutri");
        Frame(1);
        Assert.Equal("2", move.screenscore.text);
    }

    [Theory]
    [InlineData(24, "You made a bad Caca24Proteine")]
    [InlineData(25, "You made a Very good Caca25Proteine")]
    public void EndLevelJudgesTheScore(int score, string message)
    {
        move.Score = score;
        Hit("EndLevel");
        Assert.Equal(message, move.FinalScore.text);
    }

    [Fact]
    public void TimerCountsDownAndStopsPastZero()
    {
        // 60 × 261 frames of 1/60 s simulate 261 seconds; the text is expected to read 0 and temps
        // to end at most one frame below zero.
        for (int i = 0; i < 60 * 261; i++)
        {
            Frame(1 / 60f);
        }
        Assert.Equal("0", timeer.timertext.text);
        Assert.InRange(timeer.temps, -1 / 60f, 0);
    }

    [Fact]
    public void ZonesChangeTheMusicAndNutriBlips()
    {
        // Music is expected to play from Start. Entering colo is expected to switch to source 3,
        // and euso to bring source 1 back. The Nutri blip on source 4 is expected to be stopped by
        // a hit one second later and to play again after two seconds.
        Assert.True(sound.audioSource.isPlaying);
        Enter("esto");
        Enter("colo");
        Assert.False(sound.audioSource.isPlaying || sound.audioSource2.isPlaying);
        Assert.True(sound.audioSource3.isPlaying);
        Enter("euso");
        Assert.True(sound.audioSource.isPlaying);
        Hit("Nutri");
        Assert.True(sound.audioSource4.isPlaying);
        Frame(1);
        Hit("Nutri");
        Assert.False(sound.audioSource4.isPlaying);
        Frame(1);
        Hit("Nutri");
        Assert.True(sound.audioSource4.isPlaying);
    }
}
