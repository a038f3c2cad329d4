using System;

/// <summary>
/// 射击靶场的小关表，对应Excel中的射击靶场sheet表
/// </summary>
[Serializable]
public class JalveLioPoints
{
    // 表格编号
    public int id; // 表格编号
    public string prj; // 工程标识名
    public float version; // 版本
    public string bigGameMode;
    public string bigGameModeName;
    public string scence;

    //大关卡
    public int bigPoint; // 所属的大关卡，代表第几大关（NO.xx大关）
    public string bigPointName; // 所属的大关卡名，代表第几大关（NO.xx大关）
    public int smallPoint; // 小关卡，代表第几小关
    public string smallPointName; // 小关卡名，代表第几小关

    public int bigPointUnlockStar; // 该大关卡所需星星数（默认，如果关闭该大关卡3小关都开启，则无此项门槛）
    public int bigPointUnlockDiamond; // 该关卡所需钻石数（额外选择项）
    // 该大关卡开启的小关卡门槛，string数组，存储所有可以开启的小关卡编号，通常解锁前一个小关卡即解锁下一个小关卡
    public string smallPointUnlockFactor;
    public int smallPointUnlockLevel; // 小关卡所需等级

    //玩法
    public int smallGameMode; // 小关卡玩法,0:商店箭靶枪;1:我的箭靶枪
    public float shootingTime; // 射击最大时间，在此时间内必须射箭
    public int shootingTimes; // 射箭次数
    public float targetDistance; // 射击距离
    public float targetSpeed; // 射击速度
    public float windLevel; // 风力级数
    public string windDirection; // 风力方向
    public bool isHasEndSuprise; // 有无终点惊喜招数
    public int winnerXP; // 挑战成功玩家获取经验值
    public int loserXP; // 挑战失败玩家获取经验值

    //开启难度
    public string pointPassFactor; // 开启下一个小关卡卡所需通过的小卡编号列表,string数组，存储所有可以开启该小关卡的小关卡编号，  通常解锁前一个小关卡即解锁下一个小关卡
    public int pointPassLevel; // 该小关卡所需玩家等级

    // 金币和星星
    public int starTotal; // 默认情况下的星星总数
    public int goldTotal; // 默认情况下的金币总数
    // 排名所需进入Top3
    public string rankUnlockFactor; // 第一名解锁因子，第一名结算奖励星星数
    public int star1Gold; // 英雄财富星级为1时的默认金币
    public int star2Gold; // 英雄财富星级为2时的默认金币
    public int star3Gold; // 英雄财富xing级为3时的默认金币
    public int newRecordExtraGold; // 玩家更新关卡最高得分记录完成该小关卡后赠送的金币数

    // 若同时开启更新最高纪录需额外一个因子，玩家纪录排行榜第三名解锁因子，一小关卡结束结算额外给玩家赠送多少金币，注意为0时候为空
    public string newRecordUnlockFactor1;
    
    //解锁基数
    public string star1UnlockFactor; // 通过该小关卡的选项被激活后会得到至少1个金星因子，通过该小关卡的选项被激活后会得到至少1个金星 
    public string star2UnlockFactor; // 所有环数的总分成绩大于或者等于X分【*(总环数 * 环最大值)】或者命中数达到X个击打数（*核心目标）  
    public string star3UnlockFactor; // 所有环数的总分成绩大于或者等于X分【*(总环数 * 环最大值)】 
    public string star4UnlockFactor; // 所有环数的总分成绩大于或者等于X分【*(总环数 * 环最大值)】
    public string star5UnlockFactor; // 所有环数的总分成绩大于或者等于X分【*(总环数 * 环最大值)】

    /// <summary>
    /// The five level gates match star1 to star5 in order.
    /// </summary>
    public int star1UnlockLevel; // 对应星级门槛所需英雄等级等级XN （1）*小关卡开启门槛可以是英雄等级
    public int star2UnlockLevel; // 对应星级门槛所需英雄等级等级XN （1）*小关卡开启门槛可以是英雄等级
    public int star3UnlockLevel; // 对应星级门槛所需英雄等级等级XN （1）*小关卡开启门槛可以是英雄等级
    public int star4UnlockLevel; // 对应星级门槛所需英雄等级等级XN （1）*小关卡开启门槛可以是英雄等级
    public int star5UnlockLevel; // 对应星级门槛所需英雄等级等级XN （1）*小关卡开启门槛可以是英雄等级
}
