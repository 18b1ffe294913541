/*
 * Holds the level table and the state of the running level. startLevel loads a level by index,
 * creates its mode object, resets the shared fields and then calls gameStart. Update counts the
 * timer down, and doWinAction or doDeathAction end the run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour{
    public static GameManager instance;

    /// <summary>
    /// startLevel indexes this array directly, so each entry's id must equal its position, and an
    /// out-of-range id throws.
    /// </summary>
    public Level[] levels = {
        new Level(0, "Free drive", "free", "FreeLevel"),
        new Level(1, "Race", "racing", "RacingLevel"){ goodFinishTime = 60, gameTimeLimit = 120 },
        new Level(2, "Checkpoints", "checkpoints", "CheckpointsLevel"){ goodFinishTime = 40, gameTimeLimit = 30, checkPointTimeToAdd = 10, neededCheckpointsCount = 5 },
        new Level(3, "Offroad", "offroad", "OffroadLevel"){ goodFinishTime = 40, gameTimeLimit = 90 },
        new Level(4, "Jump", "jump", "JumpLevel"){ gameTimeLimit = 30 }
    };

    public AbstractType currentType;
    public string checkPointInfo;
    public float timerTime;
    public float gameStartTime;

    public bool levelRunning = false;
    public string deathMessage;
    public int levelStars;

    private Level currentLevel;

    void Awake(){
        instance = this;
    }

    public Level getCurrentLevel(){
        return currentLevel;
    }

    public void startLevel(int id){
        currentLevel = levels[id];
        SceneManager.LoadScene(currentLevel.scene);
        // Any gameType other than the four listed, including "free", gets a FreeType.
        currentType = currentLevel.gameType switch{
            "racing" => new RacingType(),
            "checkpoints" => new CheckPointsType(),
            "offroad" => new OffroadType(),
            "jump" => new JumpType(),
            _ => new FreeType()
        };
        checkPointInfo = "";
        deathMessage = null;
        levelStars = 0;
        timerTime = currentLevel.gameTimeLimit;
        gameStartTime = Time.time;
        levelRunning = true;
        currentType.gameStart();
    }

    void Update(){
        // A gameTimeLimit of 0 skips the countdown, so the timer stays at 0 and never finishes.
        if(levelRunning && currentLevel.gameTimeLimit > 0){
            timerTime -= Time.deltaTime;
            // timerFinished is called again on every later frame while the level runs and the
            // timer stays at or below zero.
            if(timerTime <= 0){
                currentType.timerFinished();
            }
        }
    }

    public void doDeathAction(string info){
        levelRunning = false;
        deathMessage = info;
    }

    public void doWinAction(){
        levelRunning = false;
        // levelRunning is already false when the mode calculates the stars.
        levelStars = currentType.calculateLevelStars();
    }
}
