/// <summary>
/// Holds one level's data: its id, name, scene and gameType strings, optional text and location
/// fields, a star requirement, and the timing and checkpoint numbers that the mode classes read.
/// The shorter constructor leaves place and country null. Neither constructor sets the timing or
/// checkpoint fields, so they stay zero until assigned.
/// </summary>
public class Level{
	public int id;
    public string name;
    public string description = null;

    public string hintMessage1 = null;
    public string hintMessage2 = null;

    public string place = null;
    public string country = null;

    public int neededStarsCount = 0;

    public string gameType;
    public string scene;

    public float goodFinishTime;
    public float gameTimeLimit;
    public float checkPointTimeToAdd;
    public int neededCheckpointsCount;

    public Level(int id, string name, string gameType, string scene, string place, string country){
        this.id = id;
        this.name = name;
        this.gameType = gameType;
        this.scene = scene;
        this.place = place;
        this.country = country;
    }

    public Level(int id, string name, string gameType, string scene){
        this.id = id;
        this.name = name;
        this.gameType = gameType;
        this.scene = scene;
    }
}
