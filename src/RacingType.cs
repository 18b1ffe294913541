/*
 * A level mode that is won simply by reaching the finish. Its stars come from the time elapsed
 * since gameStartTime rather than from timerTime.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RacingType : AbstractType {

    public RacingType(){}
  
    public override void gameStart() {
    
    }

    public override void checkWin(){
        GameManager.instance.doWinAction();
    }

    public override void timerFinished() {
        GameManager.instance.doDeathAction("TIME PASSED");
    }

    public override void enterPositionEvent(string info){
        if(info == "finish"){
            checkWin();
        }
    }

    public override int calculateLevelStars(){
        // Lower elapsed time is better. With goodFinishTime 60, the player gets 3 stars up to 60
        // seconds, 2 stars up to 75 seconds (60 × 1.25), and otherwise 1 star.
        if(Time.time - GameManager.instance.gameStartTime <= GameManager.instance.getCurrentLevel().goodFinishTime){
            return 3;   //3 stars!!!
        }else if(Time.time - GameManager.instance.gameStartTime <= GameManager.instance.getCurrentLevel().goodFinishTime * 1.25f){
            return 2;   //2 stars!!!
        }else{
            return 1;   //1 star!!!
        }
    }
}
