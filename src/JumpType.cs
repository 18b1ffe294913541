/*
 * A level mode that is won when the player enters a position tagged "finish", with no other
 * condition. When the timer finishes, the player dies, and every win scores three stars.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class JumpType : AbstractType {
    public JumpType() {}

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
        return 3;
    }
}
