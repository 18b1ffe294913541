/*
 * Exposes the last awakened instance statically, so any script can play a one-shot clip.
 */
using UnityEngine;

public class SoundEffects : MonoBehaviour{
    public static SoundEffects instance;

    public AudioSource audioSource;
    public AudioClip checkPointSound;

    void Awake(){
        instance = this;
    }

    public void playSound(AudioClip clip){
        audioSource.PlayOneShot(clip);
    }
}
