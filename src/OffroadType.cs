/*
 * A level mode in which checkpoints count themselves in at runtime through registerCheckpoint,
 * instead of taking a total from the level data. Passing a checkpoint only updates the
 * "passed/registered" text. The win check runs only on reaching the finish, and it succeeds only
 * if the passed count has reached the registered count.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class OffroadType : AbstractType{
    public int registeredCheckpointsCount = 0;
    public int passedCheckpointsCount = 0;

    public OffroadType(){}

    public override void gameStart() {
        
    }

    public override void registerCheckpoint(){
        registeredCheckpointsCount++;
        GameManager.instance.checkPointInfo = passedCheckpointsCount + "/" + registeredCheckpointsCount;
    }

    public override void checkWin(){
        // If no checkpoint was ever registered, 0 >= 0 holds, so reaching the finish wins at once.
        if(passedCheckpointsCount >= registeredCheckpointsCount){
            GameManager.instance.doWinAction();
        }
    }

    public override void timerFinished() {
        GameManager.instance.doDeathAction("TIME PASSED");
    }

    public override void enterPositionEvent(string info){
        if(info == "finish"){
            checkWin();
        }else if(info == "checkpoint"){
            SoundEffects.instance.playSound(SoundEffects.instance.checkPointSound);
            passedCheckpointsCount++;
            GameManager.instance.checkPointInfo = passedCheckpointsCount + "/" + registeredCheckpointsCount;
        }
    }

    public override int calculateLevelStars(){
        if(GameManager.instance.timerTime >= GameManager.instance.getCurrentLevel().goodFinishTime){
            return 3;   //3 stars!!!
        }else if(GameManager.instance.timerTime >= GameManager.instance.getCurrentLevel().goodFinishTime * 0.65){
            return 2;   //2 stars!!!
        }else{
            return 1;   //1 star!!!
        }
    }
}
