/*
 * A level mode whose gameStart does nothing; everything else is inherited from AbstractType.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FreeType : AbstractType {
    public FreeType(){}

    public override void gameStart() {
       
    }
}
