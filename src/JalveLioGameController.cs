/*
 * Marks a freshly loaded gameplay scene as ready. On Awake it caches the network manager and sets
 * the global game status to the loading-over state for the current mode, with PVP and PVP_AI
 * sharing one state.
 */
using UnityEngine;

public class JalveLioGameController : MonoBehaviour {
    //射箭需要的参数
    JalveLioNetworkGM networkGm;
    //game controll
    public GameObject[] bowMaterials;
    public GameObject[] arrowMaterials;
    public GameObject[] sightMaterials;
    //camera
    public CameraMove cameraSlowMoveEffect;
    //game controll
    public GameController gameControl;
    //target post
    public Transform targetTransform;
    //camera control
    public ArrowFollow arrowFollowSecond;
    //arrow attribute
    public GameObject arrowObject;
    public Transform arrowTransform;
    public GameUIControl gameUiControl;
    //player bow equipment
    public PlayerChangeEquiptment bowEquipment;

    void Awake()
    {
        networkGm = JalveLioGM.Instance.networkGm;
        // Any other mode leaves gameStatus unchanged; the inspector-assigned fields are not read
        // here.
        if (JalveLioGM.Instance.gameMode == GameMode.PVP || JalveLioGM.Instance.gameMode == GameMode.PVP_AI)
        {
            JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_LoadingOver;
        }
        if (JalveLioGM.Instance.gameMode == GameMode.PVE)
        {
            JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVE_LoadingOver;
        }

    }
	
	
}
