using UnityEngine;

/// <summary>
/// The script on a scene's checkpoint and finish triggers; info is "checkpoint" or "finish".
/// </summary>
public class PositionTrigger : MonoBehaviour{
    public string info;

    void Start(){
        if(info == "checkpoint"){
            GameManager.instance.currentType.registerCheckpoint();
        }
    }

    void OnTriggerEnter(Collider other){
        if(info == "checkpoint"){
            GameManager.instance.timerTime += GameManager.instance.getCurrentLevel().checkPointTimeToAdd;
        }
        GameManager.instance.currentType.enterPositionEvent(info);
    }
}
