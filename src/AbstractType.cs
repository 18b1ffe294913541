/// <summary>
/// The game mode of a level, which the GameManager creates and drives.
/// </summary>
public abstract class AbstractType{
    public abstract void gameStart();

    public virtual void registerCheckpoint(){}

    public virtual void checkWin(){}

    public virtual void timerFinished(){}

    public virtual void enterPositionEvent(string info){}

    public virtual int calculateLevelStars(){
        return 0;
    }
}
