/*
 * Drives the camera from a three-state mode held in m_CMoveStata and exposes the single scene
 * instance, which stays null until Awake runs. ChangeCameraStata switches the mode. Entering
 * CarMove snaps to a fixed pose, and Update then copies m_target's position every frame. In
 * CarFinish, Update eases toward m_target plus finishPos and levels the rotation. Once within 0.2
 * units, it asks the cached GamePanel to show WinPanel and drops back to Nothing so that this
 * happens once. SetTarget must have been called before CarFinish, because that branch reads
 * m_target without a null check.
 */
using DG.Tweening;
using UnityEngine;

public enum CMoveStata { 
    Nothing,
    CarMove,
    CarFinish
}
public class CameraManger : MonoBehaviour
{
    public static CameraManger Instance
    {
        get
        {
            return mInstance;
        }
    }

    public CMoveStata p_CMoveState
    {
        get
        {
            return m_CMoveStata;
        }
    }

    static CameraManger mInstance=null;

    [SerializeField]GameObject m_target;
    public Camera pCamera;
    CMoveStata m_CMoveStata;
    [SerializeField] Vector3 finishPos = new Vector3(2, -1.4f, 18);
    GamePanel mGamePanel=null;
    public Material mapMat;
    public Texture2D[] texArray;

    public GameObject e_Victory;

    void Awake()
    {
        Application.targetFrameRate = 60;
        mInstance = this;
    }

    void Update()
    {
        switch (m_CMoveStata)
        {
            case CMoveStata.Nothing:
                break;
            case CMoveStata.CarMove:
                if (m_target !=null)
                {
                    transform.position = m_target.transform.position;
                }
                break;
            case CMoveStata.CarFinish:
                // A factor of deltaTime*3 is about 0.05 at 60 fps, so each frame closes 5% of the
                // remaining gap: 10 units away becomes 9.5.
                transform.position = Vector3.Lerp(transform.position,
                    m_target.transform.position + finishPos, Time.deltaTime * 3);
                transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, 0), Time.deltaTime * 3);
                if (Vector3.Distance(transform.position,m_target.transform.position+finishPos) < 0.2f)
                {
                        if (mGamePanel == null)
                        {
                            // Looked up once, then reused on later finishes.
                            mGamePanel = UIManage.Instance.GetPanel("GamePanel") as GamePanel;
                        }
                        mGamePanel.ShowPanel("WinPanel");
                        m_CMoveStata = CMoveStata.Nothing;
                }
                break;
            default:
                break;
        }
    }

    public void SetTarget(GameObject _target)
    {
        m_target = _target;
    }

    public void ChangeCameraStata(CMoveStata stata)
    {
        m_CMoveStata = stata;

        if (stata == CMoveStata.CarMove)
        {
            // Fixed starting pose; Update then moves only the position, so this rotation is kept
            // throughout CarMove.
            transform.position = new Vector3(5.24f, 0.0f, -7.8f);
            transform.rotation = Quaternion.Euler(52.3f,66.8f,0);
        }
    }
}
