/*
 * Drives levels through GameManager one frame at a time. The constructor resets the static clock
 * and re-awakens both singletons. trigger() sends Start so that checkpoints register with the
 * current mode. Because of that, each test starts its level before making triggers.
 */
using UnityEngine;
using Xunit;

// The tests share the engine's static clock and the singletons, so they stay in one class and run in turn.
public class GameTests{
    GameManager game = new GameManager();

    public GameTests(){
        Time.time = 0;
        game.SendMessage("Awake");
        SoundEffects sounds = new SoundEffects{ audioSource = new AudioSource(), checkPointSound = new AudioClip() };
        sounds.SendMessage("Awake");
    }

    PositionTrigger trigger(string info){
        PositionTrigger trigger = new PositionTrigger{ info = info };
        trigger.SendMessage("Start");
        return trigger;
    }

    // Moves the clock on to second in one frame, then the car enters the trigger, if any.
    void passAt(float second, PositionTrigger trigger = null){
        // One frame covers the whole gap since the last call. For example, going from 0 to 29
        // gives a deltaTime of 29, which takes the jump timer from 30 down to 1.
        Time.deltaTime = second - Time.time;
        Time.time = second;
        // Update runs before the trigger is entered, so the frame's time is subtracted before any
        // checkpoint adds its bonus.
        game.SendMessage("Update");
        trigger?.SendMessage("OnTriggerEnter", new Collider());
    }

    [Fact]
    public void checkpointsWinWithStarsFromTheTimeLeftAddedTimeIncluded(){
        game.startLevel(2);
        Assert.Equal("0/5", game.checkPointInfo);
        for(int i = 1; i <= 4; i++){
            passAt(5 * i, trigger("checkpoint"));
            Assert.Equal(i + "/5", game.checkPointInfo);
        }
        Assert.True(game.levelRunning);
        // 35 seconds in, 30 + 40 - 35 = 35 are left before this checkpoint adds its 10: 3 stars, not 2.
        passAt(35, trigger("checkpoint"));
        Assert.Equal("5/5", game.checkPointInfo);
        Assert.False(game.levelRunning);
        Assert.Equal(3, game.levelStars);
    }

    [Fact]
    public void offroadFinishWinsOnlyAfterEveryRegisteredCheckpoint(){
        game.startLevel(3);
        // Creating the two checkpoints registers them both, so the count reads 0/2 before any is
        // passed.
        PositionTrigger first = trigger("checkpoint"), second = trigger("checkpoint"), finish = trigger("finish");
        Assert.Equal("0/2", game.checkPointInfo);
        passAt(5, first);
        // Reaching the finish with one of the two checkpoints passed leaves the level running.
        passAt(6, finish);
        Assert.Equal("1/2", game.checkPointInfo);
        Assert.True(game.levelRunning);
        passAt(10, second);
        passAt(60, finish);
        Assert.False(game.levelRunning);
        Assert.Equal(2, game.levelStars);
    }

    [Theory]
    [InlineData(60, 3)]
    [InlineData(75, 2)]
    [InlineData(76, 1)]
    public void racingStarsFallWithTheFinishTime(float second, int stars){
        game.startLevel(1);
        passAt(second, trigger("finish"));
        Assert.Equal(stars, game.levelStars);
    }

    [Fact]
    public void jumpFinishGivesThreeStars(){
        game.startLevel(4);
        passAt(29, trigger("finish"));
        Assert.False(game.levelRunning);
        Assert.Equal(3, game.levelStars);
    }

    [Fact]
    public void freeDriveHasNoTimer(){
        game.startLevel(0);
        passAt(10000);
        Assert.True(game.levelRunning);
        // Even after 10000 seconds the timer keeps its starting value, because Update skips levels
        // with no time limit.
        Assert.Equal(0, game.timerTime);
    }

    [Fact]
    public void timeRunningOutEndsTheLevelWithNoStars(){
        game.startLevel(4);
        // At 29 seconds, 1 second of the 30-second limit is left. The next call brings the timer
        // to 0, which triggers timerFinished.
        passAt(29);
        Assert.True(game.levelRunning);
        passAt(30);
        Assert.Equal("TIME PASSED", game.deathMessage);
        Assert.Equal(0, game.levelStars);
    }
}
