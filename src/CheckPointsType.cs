/*
 * Runs a checkpoint-collection level mode. Each position event tagged "checkpoint" plays a sound,
 * increments the counter, refreshes the "passed/needed" text on GameManager and then checks for a
 * win against the level's neededCheckpointsCount. When the timer finishes, the player dies.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CheckPointsType : AbstractType{
    public int passedCheckpointsCount = 0;

    public CheckPointsType(){}

    public override void gameStart() {
        GameManager.instance.checkPointInfo = 0 + "/" + GameManager.instance.getCurrentLevel().neededCheckpointsCount;
    }

    public override void checkWin(){
        if(passedCheckpointsCount >= GameManager.instance.getCurrentLevel().neededCheckpointsCount){
            GameManager.instance.doWinAction();
        }
    }

    public override void timerFinished() {
        GameManager.instance.doDeathAction("TIME PASSED");
    }

    public override void enterPositionEvent(string info){
        if(info == "checkpoint"){
            SoundEffects.instance.playSound(SoundEffects.instance.checkPointSound);
            passedCheckpointsCount++;
            GameManager.instance.checkPointInfo = passedCheckpointsCount + "/" + GameManager.instance.getCurrentLevel().neededCheckpointsCount;
            checkWin();
        }
    }

    public override int calculateLevelStars(){
        // A larger timerTime earns more stars. For example, with goodFinishTime 60 the player gets
        // 3 stars at 60 or more, 2 stars at 39 or more (60 × 0.65), and otherwise 1 star.
        if(GameManager.instance.timerTime >= GameManager.instance.getCurrentLevel().goodFinishTime){
            return 3;   //3 stars!!!
        }else if(GameManager.instance.timerTime >= GameManager.instance.getCurrentLevel().goodFinishTime * 0.65){
            return 2;   //2 stars!!!
        }else{
            return 1;   //1 star!!!
        }
    }
}
