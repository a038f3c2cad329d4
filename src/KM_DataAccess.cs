/*
 * Saves and loads lists of player records as files in Unity's persistent data folder, building
 * each path from that folder, a slash and the caller's file name. Converting between a list and
 * the file's contents is left to a shared KM_DatHelper.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
/* this script use to save or load persons data
 */
public class KM_DataAccess
{
    public string gorwthsProfileName = "playerProfile.dat";
    public string gorwthsPointsName = "playerPoints.dat";
    public string gorwthsGoodsName = "playerGoods.dat";
    public string gorwthsAchievementsName = "playerAchievements.dat";

    private List<string> playerDatsName = new List<string>();
    /******************
     * 保存的文件路径
     ******************/
    private string persistentDataPath = Application.persistentDataPath;

    /********************
    * 工具对象
    *********************/
    private KM_DatHelper helper = new KM_DatHelper();

    /*******************
     * 取得玩家资料
     *******************/

    public List<T> GetPlayerData<T>(string fileName)
    {
        string filePath = persistentDataPath + "/" + fileName;

        // An absent file is logged and yields null rather than an empty list, so callers must
        // check for null or save the file first.
        if (!File.Exists(filePath))
        {
            KM_Debug.Log("File don't exist: " + filePath);
            KM_Debug.Log("your must strorage the file first");
            return null;
        }

        return helper.Binary2List<T>(filePath);
    }

    /**********************
     * 保存玩家资料
     **********************/
    public void SavePlayerData<T>(string fileName, List<T> list)
    {
        string filePath = persistentDataPath + "/" + fileName;
        helper.List2Binary<T>(filePath, list);
        // The saved path is logged only when the project's debug switch is on.
        if (JalveLioDefine.Debug)
        {
            KM_Debug.Log("File saved : @" + filePath);
        }

    }


    public void SaveAllPlayerData()
    {

    }
}
