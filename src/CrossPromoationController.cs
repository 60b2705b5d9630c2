/*
 * On each start while the static promote flag is set, shows one of five panels in rotation, using
 * a PlayerPrefs counter that advances one step per start and wraps after the fifth. DownloadLink
 * opens the link whose index matches the active panel. Both it and Close hide all panels and the
 * canvas, show the main camera and clear the flag, so later starts in the same run show no panel.
 * Panels and links pair by index, and panels needs at least five entries.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 此脚本控制 互推
/// 注意，首位图片的优先级为顺序播放
/// 互推图片与域名一对应
/// </summary>
public class CrossPromoationController : MonoBehaviour
{

    //主相机相机
    public GameObject mainCamera;
    //当前相机canvas
    public GameObject canvas;
    //每一个pannel对应一个跳转域名
    public GameObject[] panels;
    //需要跳转的地址
    public string[] links;

    //传过来的地址
    private string link;
    //是否为互推模式
    public static bool isPromote = true;

    //加载时关闭互推UI显示主相机
    void Start()
    {
        canvas.SetActive(false);
        mainCamera.SetActive(true);
        //如果为互推模式才加载互推界面

        switch (isPromote)
        {
            case true: //如果是推广模式，则显示界面
                // GetInt returns 0 for a missing key, so the first launch shows panels[0]; a
                // stored value outside 0–4 matches no branch and shows nothing.
                if (PlayerPrefs.GetInt("CrossPromoation") == 0)//判断是否为最开始进入
                {
                    panels[0].SetActive(true); //激活界面
                    PlayerPrefs.SetInt("CrossPromoation", 1);//本地记录后续激活第二个pannel
                }
                else if (PlayerPrefs.GetInt("CrossPromoation") == 1)
                {
                    panels[1].SetActive(true);//激活界面
                    PlayerPrefs.SetInt("CrossPromoation", 2);//本地记录后续激活第三个pannel
                }
                else if (PlayerPrefs.GetInt("CrossPromoation") == 2)
                {
                    panels[2].SetActive(true);//激活界面
                    PlayerPrefs.SetInt("CrossPromoation", 3);//本地记录后续激活第四个pannel
                }
                else if (PlayerPrefs.GetInt("CrossPromoation") == 3)
                {
                    panels[3].SetActive(true);//激活界面
                    PlayerPrefs.SetInt("CrossPromoation", 4);//本地记录后续激活第五个pannel
                }
                else if (PlayerPrefs.GetInt("CrossPromoation") == 4)
                {
                    panels[4].SetActive(true);//激活界面
                    // Wraps the counter, so six starts show panels 0, 1, 2, 3, 4, 0.
                    PlayerPrefs.SetInt("CrossPromoation", 0);//本地记录后续激活第一个pannel
                }
                break;
            case false: //反馈关闭推广界面
                canvas.SetActive(false);
                mainCamera.SetActive(true);
                break;
        }


    }


    //打开当前界面对应的地址，并关闭推广界面
    public void DownloadLink()
    {
        // Stops at the shorter array; if several panels are active the last one wins, and if none
        // is, link keeps its earlier value.
        for (int i = 0; panels != null && links != null && i < panels.Length && i < links.Length; i++)
            if (panels[i] != null && panels[i].activeSelf) link = links[i];
        Application.OpenURL(link);
        // Fixed indexes throw IndexOutOfRangeException if panels has fewer than five entries.
        panels[0].SetActive(false);
        panels[1].SetActive(false);
        panels[2].SetActive(false);
        panels[3].SetActive(false);
        panels[4].SetActive(false);
        canvas.SetActive(false);
        mainCamera.SetActive(true);
        // Static, so it stays false for the rest of the process and returns to true only on the
        // next launch.
        isPromote = false;
    }

    //关闭总的canvas，显示主相机
    public void Close()
    {
        panels[0].SetActive(false);
        panels[1].SetActive(false);
        panels[2].SetActive(false);
        panels[3].SetActive(false);
        panels[4].SetActive(false);
        canvas.SetActive(false);
        mainCamera.SetActive(true);
        isPromote = false;
    }

    void Update()
    {

    }
}
