/*
 * Holds the player's game data alongside the static level, goods and achievement tables, and
 * serves them to the rest of the game. Init must run first: it loads the static tables, then
 * either creates default player records on first launch (tracked by a PlayerPrefs flag) or reads
 * the saved ones, then derives per-level settings and unlock counters. Player values live in
 * element 0 of the profile list. Property setters write all four player files through the
 * data-access helper and then read them back. Task progress, unlock counters and audio volumes are
 * kept in PlayerPrefs instead of those files.
 */
using UnityEngine;
using System.Collections.Generic;

public class JalveLioDataGM
{
	/// <summary>
	/// Static definition tables, filled by Init; the player-state lists below hold the player's
	/// progress against them.
	/// </summary>
	public KM_MyShootingPoints LevelInfo = new KM_MyShootingPoints ();
	public KM_MyShootingGoods GoodsInfo = new KM_MyShootingGoods ();
	public KM_MyShootingAchievements AchievementsInfo=new KM_MyShootingAchievements ();
	
	public KM_MyShootingPlayerProfiles PlayerState = new KM_MyShootingPlayerProfiles ();
	public KM_MyShootingPlayerGoods GoodsState = new KM_MyShootingPlayerGoods ();
	public KM_MyShootingPlayerPoints PointsState = new KM_MyShootingPlayerPoints ();
	public KM_MyShootingPlayerAchievements AchievementsState=new KM_MyShootingPlayerAchievements ();

	/// <summary>
	/// Reads and writes the four player lists to and from the files named below.
	/// </summary>
	private KM_DataAccess accessHelper = new KM_DataAccess();
	public string playerProfileName = "playerProfile.dat";
	public string playerPointsName = "playerPoints.dat";
	public string playerGoodsName = "playerGoods.dat";
	public string playerAchievementsName="playerAchievements.dat";
	// For replace the name
	/*
	 * English - American
	 * English - English
	 * German - German
	 * Spanish - Spain
	 * French - France
	 * Japanese - Japan
	 * Korean - Korean
	 * Russian - Russia
	 * Thai - Tailand
	 * Turkish - Turkey
	 * Chinese - China
	 * Indonesia- Indonesia
	 * Arabic - Arabic
	 * 
	 */
	// country
	public string[] CountryName={"American","English","Germany","Spain","France","Japan","Korea","Russia","Tailand","Turkey","China","Indonesia","Arab",
		"Aland","Andorra","Argentina","Armenia","Australia",
		"Austria","Azerbaijan","Barbados","Belgium","Bosnia","Bulgaria","Canada","Chile","Costa",
		"Cote","Cuba","Czech","Denmark","Finland","Greece","Italy","Jamaica","Niger","Nigeria",
		"Romania","Sierra","Sudan","Suriname","Sweden","Switzerland","Tajikistan",
		"Togo","Ukraine","Venezuela","Vietnam"};
	// language
	public string[] LanguageName={"English","English","Germany","Spain","France","Japan","Korea","Russia","Tailand","Turkey","China",
		"Indonesia","Arab","English","English","English","English","English","English","English","English","English","English","English","English","English","English",
		"English","English","English","English","English","English","English","English","English","English","English",
		"English","English","English","English","English","English","English","English","English","English","English"};
	/// <summary>
	/// Profile title and sex options; a new profile takes the first title and picks a sex by the
	/// parity of its id.
	/// </summary>
	private string[] title={"fresher","skilled","professional","master","HaollOfFamer"};
	private string[] sex={"male","female"};

	public static bool firstSpinEveryDay;

    /// <summary>
    /// Per-big-level unlock costs and flags, sized and filled by GetConditions from the first point
    /// of each group of Num_smallLevel points.
    /// </summary>
    public int[] biglevelUnlockStar;

    public int[] biglevelUnlockDiamod;
    public bool[] biglevelUnlockState;

	// Music or sound will playing
	public bool isMusicing=true;
	public bool isSounding=true;
    /// <summary>
    /// Per-point settings built by GetConditions: LevelData for single-player challenge points,
    /// PvpData for multiplayer points.
    /// </summary>
    public List<DataLevel> LevelData;
    public List<DataLevel> PvpData;
	/// <summary>
	/// Parallel task tables indexed by task id 0 to 4, holding description, target count, reward
	/// type and reward amount; GetTask and AddTask read them by the same index.
	/// </summary>
	string[] taskDes={"gametimes","gametimes","gametimes","game rank 1 time","game rank 3 time"};
	int[] taskCompleteNum={3,5,8,1,3};
	JalveLioGM.PriceType[] taskpricetype={JalveLioGM.PriceType.Gold,JalveLioGM.PriceType.Diamond,JalveLioGM.PriceType.Diamond,JalveLioGM.PriceType.Gold,JalveLioGM.PriceType.Diamond};

	int[] taskReward={500,2,3,300,3};
     
     public bool[] achievementGetted;

    /// <summary>
    /// Copied into each LevelData entry when GetConditions runs, so later changes reach only
    /// entries built by a later GetConditions call.
    /// </summary>
    public float targetPosX;
    public float targetPosY;

	/// <summary>
	/// Unlock counters shared by every instance, loaded from PlayerPrefs by Init and raised by
	/// AddAchievement.
	/// </summary>
	public static int pvpUnlockNum;
	public static int levelUnlockNum;

	public JalveLioDataGM ()
	{

	}

	/// <summary>
	/// Fills profile element 0 with random identity data; Init calls it only on first launch, right
	/// after addPlayerProfiles, so that element must exist.
	/// </summary>
	void PlayersDataInit ()
	{
		// Goes through the singleton. This works during Init because JalveLioGM.init assigns
		// dataGm before it calls Init.
		JalveLioDataGM d = JalveLioGM.Instance.dataGm;
		JalveLioPlayerProfiles p = PlayerState.PlayerProfiles [0];
		// Integer Random.Range excludes its upper bound, so the id falls in 1000000 to 9989999.
		// The name keeps the leading digits, e.g. id 1234567 gives Guest1234, and an even id picks
		// male.
		p.id = Random.Range (1000000, 9990000);
		p.title = title [0];
		p.sex = sex [p.id % 2];
		p.country = d.CountryName [Random.Range (0, d.CountryName.Length - 1)];
		p.language = GetLanguageByCountry (p.country);
		p.name = "Guest"+(p.id / 1000);
		// The excluded upper bound gives an image index from 1 to Num_Image minus 1.
		p.image = Random.Range (1, JalveLioDefine.Num_Image);
	}
	/// <summary>
	/// Maps a country to its language by position, so CountryName and LanguageName must stay the
	/// same length and order. For example, Japan at index 5 returns Japan. The first match wins,
	/// and an unknown country returns an empty string.
	/// </summary>
	public string GetLanguageByCountry(string countryname)
	{
				for(int i=0;i<CountryName.Length;i++)
				{
						if(countryname.Equals(CountryName[i]))
						{
								return LanguageName[i];
						}
				}
				return string.Empty;
	}
	
	public void Init ()
	{
		LevelInfo.addPoints ();
		GoodsInfo.addGoods ();
		AchievementsInfo.addAchievements();

		// FirstEnter is 0 until the first setup completes. Defaults are created, randomized and
		// saved before the flag is set, so later launches load them from file instead.
		if (PlayerPrefs.GetInt ("FirstEnter", 0) == 0) {
				PlayerState.addPlayerProfiles ();
				GoodsState.addPlayerGoods ();
				PointsState.addPlayerPoints ();
				AchievementsState.addPlayerAchievements();
				PlayersDataInit ();
				SavePlayerData ();
				PlayerPrefs.SetInt ("FirstEnter", 1);
		} else {
				GetPlayerData ();
		}

		// GetConditions needs both the static level table and the player states, so it runs after
		// either branch.
		GetConditions ();
        ReadData();
		Localization.language = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].language;
	}

	
	
	//============音乐属性 
	public float musicVolume{
		// Volumes are read from and written to PlayerPrefs on every access, defaulting to 1;
		// nothing is cached on this object.
		get{
			return PlayerPrefs.GetFloat ("Music", 1);
		}
		set{
			PlayerPrefs.SetFloat ("Music", value);
		}
	}
	
	
	
	public float soundVolume{
		get{
			return PlayerPrefs.GetFloat ("Sound", 1);
		}
		set{
			PlayerPrefs.SetFloat ("Sound", value);
		}
	}
	//============玩家属性 
	
	//金币数量
	public  int Gold {
		get {
						return PlayerState.PlayerProfiles [0].gold;
				}
		// Every assignment triggers a full SavePlayerData, which writes all four player files and
		// reads them back.
		set {
						PlayerState.PlayerProfiles [0].gold = value;
						SavePlayerData ();
				}
	}

	//钻石数量
	public int Diamond {
		get {
						return PlayerState.PlayerProfiles [0].diamond;
				}
		set {
						PlayerState.PlayerProfiles [0].diamond = value;
						SavePlayerData ();
				}
	}

	//经验值
	public int Experience {
		get {
						return PlayerState.PlayerProfiles [0].xp;
				}
		// The level check runs before saving, so a level gained here is stored together with the
		// new xp.
		set {
						PlayerState.PlayerProfiles [0].xp = value;
						CheckLevelChange ();
						SavePlayerData ();
				}
	}

    /// <summary>
    /// Sum of pointStars over the filtered level states, recomputed on each read.
    /// </summary>
    public int StarAmonut
    {
        get
        {
            return GetAmountStar();
        }
    }

    /// <summary>
    /// Counts of active goods of each kind, recomputed from the goods table on each read.
    /// </summary>
    public int BowNum
    {
        get
        {
            return GetBowGoods().Count;
        }
    }

    public int ArrowNum
    {
        get
        {
            return GetArrowGoods().Count;
        }
    }

    public int SightNum
    {
        get
        {
            return GetSightGoods().Count;
        }
    }

	//当前关卡
	public int CurrentBiglevel {
				get {
						return PlayerState.PlayerProfiles [0].currentBiglevel;
				}
				set {
						PlayerState.PlayerProfiles [0].currentBiglevel = value;
						SavePlayerData ();
				}
		}

    public int CurrentBowIndex
    {
        get
        {
            return PlayerState.PlayerProfiles[0].currentBowIndex;
        }
        set
        {
            PlayerState.PlayerProfiles[0].currentBowIndex = value;
            SavePlayerData();
        }
    }
    public int CurrentArrowIndex
    {
        get
        {
            return PlayerState.PlayerProfiles[0].currentArrowIndex;
        }
        set
        {
            PlayerState.PlayerProfiles[0].currentArrowIndex = value;
            SavePlayerData();
        }
    }

    public int CurrentSightIndex
    {
        get
        {
            return PlayerState.PlayerProfiles[0].currentSightIndex;
        }
        set
        {
            PlayerState.PlayerProfiles[0].currentSightIndex = value;
            SavePlayerData();
        }
    }

	//玩家游戏统计数据， 比赛次数
	public int MatchAllTimes {
				get {
						return PlayerState.PlayerProfiles [0].totalMatch;
				}
		}

	public  int MatchWinTimes {
				get {
						return PlayerState.PlayerProfiles [0].winMatchs;
				}
		}

	/// <summary>
	/// Counts the match and recomputes the win rate from the totals, then saves; e.g. 3 wins in 4
	/// matches stores 0.75.
	/// </summary>
	public void RecordMatchResult (int time, bool iswin)
	{
				PlayerState.PlayerProfiles [0].totalMatch++;

				if (iswin) {
						PlayerState.PlayerProfiles [0].winMatchs++;
				}
				float rate = 0;
				if (PlayerState.PlayerProfiles [0].totalMatch > 0) {
					rate = (float)PlayerState.PlayerProfiles [0].winMatchs / (float)PlayerState.PlayerProfiles [0].totalMatch;
				}
				PlayerState.PlayerProfiles [0].winPercentage = rate;
						SavePlayerData ();
		}

	/// <summary>
	/// Changes gold when type is 1 and diamonds for any other type; a negative amount spends. If
	/// the result would drop below zero, nothing changes and false is returned, e.g. 100 gold with
	/// amount -150. Otherwise the setter saves and the top bar, if present, is refreshed.
	/// </summary>
	public bool Add (int type, int amount)
	{
				int g = Gold;
				int d = Diamond;

				if (type == 1) {
						g += amount;
						if (g >= 0) {
								Gold = g;
						} else {
								return false;
						}
				} else {
						d += amount;
						if (d >= 0) {
								Diamond = d;
						} else {
								return false;
						}
				}
				if (UITopBar.Instance != null) {
						UITopBar.Instance.UpdateState ();
				}
				return true;
		}

	//等级制度
	public void CheckLevelChange ()
	{
		// Reaching level L takes the sum of 20 times k squared for k from 1 to L. So level 0 needs
		// more than 20 xp to rise, and level 1 needs more than 100 (20 plus 80). Only one level is
		// added per call.
		int xp = Experience;
		int level = PlayerState.PlayerProfiles [0].level;
		int xpneed = 0;
		int nextxpneed = 0;
		for (int i=0; i<level; i++) {
			xpneed += (int)( 40 * Mathf.Pow ((i + 1), 2) * 0.5 );
		}
		nextxpneed = xpneed+(int)( 40 * Mathf.Pow ((level + 1), 2) * 0.5 );
		if (xp > nextxpneed) {
			PlayerState.PlayerProfiles [0].level++;
			SavePlayerData ();
		}
	}

	public float GetCurrentExpPrecent ()
	{
		// Returns progress through the current level as a fraction: xp above the current threshold
		// divided by the next step. For example, level 1 with 60 xp gives (60 - 20) / 80 = 0.5.
		int xp = Experience;
		int level = PlayerState.PlayerProfiles [0].level;
		int xpneed = 0;
		float current = 0f;
		for (int i=0; i<level; i++) {
			xpneed += (int)( 40 * Mathf.Pow ((i + 1), 2) * 0.5 );
		}
		current = (xp - xpneed);
		current /= (float)( 40 * Mathf.Pow ((level + 1), 2) * 0.5 );
		return current;
	}

    /// <summary>
    /// Selects multiplayer points by an exact, case-sensitive match on bigGameMode; GetLevelPoints
    /// does the same for single-player challenge points.
    /// </summary>
    public List<JalveLioPoints> GetPvPPoints()
    {
        List<JalveLioPoints> temp = new List<JalveLioPoints>();

        foreach (JalveLioPoints item in LevelInfo.Points)
        {
            if (item.bigGameMode.Equals("classicMulty"))
            {
                temp.Add(item);
            }
        }
        return temp;
    }

    public List<JalveLioPoints> GetLevelPoints()
    {
        List<JalveLioPoints> temp = new List<JalveLioPoints>();

        foreach (JalveLioPoints item in LevelInfo.Points)
        {
            if (item.bigGameMode.Equals("chanllengeSingle"))
            {
                temp.Add(item);
            }
        }
        return temp;
    }

    /// <summary>
    /// Keeps player point states whose pointID exceeds 10, in stored order. GetConditions and
    /// BigLevelUnlock index this list by position alongside the level table.
    /// </summary>
    public List<JalveLioPlayerPoints> GetAllLevelStates()
    {
        List<JalveLioPlayerPoints> temp = new List<JalveLioPlayerPoints>();

        foreach (JalveLioPlayerPoints item in PointsState.PlayerPoints)
        {
            if (item.pointID > 10)
                temp.Add(item);
        }
        return temp;
    }

    /// <summary>
    /// Splits those states into consecutive groups of Num_smallLevel; e.g. 36 states become three
    /// groups of 12, with state 13 in group 1.
    /// </summary>
    public List<JalveLioPlayerPoints>[] GetLevelStates()
    {
        int groupCount = GetAllLevelStates().Count / JalveLioDefine.Num_smallLevel;
        List<JalveLioPlayerPoints>[] groups = new List<JalveLioPlayerPoints>[groupCount];
        for (int i = 0; i < groupCount; i++)
        {
            groups[i] = new List<JalveLioPlayerPoints>();
        }
        for (int i = 0; i < GetAllLevelStates().Count; i++)
        {
            int key = i / JalveLioDefine.Num_smallLevel;
            groups[key].Add(GetAllLevelStates()[i]);
        }

        return groups;
    }

    /// <summary>
    /// Returns active goods whose equipment string matches exactly, in table order; GetSightPrecent
    /// indexes the sight list with CurrentSightIndex.
    /// </summary>
    public List<JalveLioGoods> GetBowGoods()
    {
        List<JalveLioGoods> temp = new List<JalveLioGoods>();

        foreach (JalveLioGoods item in GoodsInfo.Goods)
        {
            if (item.equipment.Equals("bows")&&item.isActive)
                temp.Add(item);
        }
        return temp;
    }

    public List<JalveLioGoods> GetArrowGoods()
    {
        List<JalveLioGoods> temp = new List<JalveLioGoods>();
       
        foreach (JalveLioGoods item in GoodsInfo.Goods)
        {
            
            if (item.equipment.Equals("arrow")&&item.isActive) 
                temp.Add(item);
        }
        return temp;
    }

    public List<JalveLioGoods> GetSightGoods()
    {
        List<JalveLioGoods> temp = new List<JalveLioGoods>();

        foreach (JalveLioGoods item in GoodsInfo.Goods)
        {
            if (item.equipment.Equals("bow sight")&&item.isActive) 
                temp.Add(item);
        }
        return temp;
    }

    /// <summary>
    /// Returns six upgrade prices indexed by goods level: price1 to price5 cast to int at 0 to 4,
    /// and 0 at level 5.
    /// </summary>
    public int[] GetGoodsUpgradePrice(JalveLioGoods Goods)
    {
        int[] temp = new int[6];
        for (int i = 0; i < temp.Length; i++)
        {
            if (i == 0)
            {
                temp[i] = (int)Goods.price1;
            }
            if (i == 1)
            {
                temp[i] = (int)Goods.price2;
            }
            if (i == 2)
            {
                temp[i] = (int)Goods.price3;
            }
            if (i == 3)
            {
                temp[i] = (int)Goods.price4;
            }
            if (i == 4)
            {
                temp[i] = (int)Goods.price5;
            }
            if (i == 5)
            {
                temp[i] = 0;
            }
        }
        return temp;
    }

    /// <summary>
    /// The power, stability and sight getters likewise return six values, one per goods level 0 to
    /// 5.
    /// </summary>
    public float[] GetGoodsPower(JalveLioGoods Goods)
    {
        float[] temp = new float[6];
        for (int i = 0; i < temp.Length; i++)
        {
            if (i == 0)
            {
                temp[i] = Goods.power0;
            }
            if (i == 1)
            {
                temp[i] = Goods.power1;
            }
            if (i == 2)
            {
                temp[i] = Goods.power2;
            }
            if (i == 3)
            {
                temp[i] = Goods.power3;
            }
            if (i == 4)
            {
                temp[i] = Goods.power4;
            }
            if (i == 5)
            {
                temp[i] = Goods.power5;
            }
        }
        return temp;
    }

    public float[] GetGoodsStability(JalveLioGoods Goods)
    {
        float[] temp = new float[6];
        for (int i = 0; i < temp.Length; i++)
        {
            if (i == 0)
            {
                temp[i] = Goods.stability0;
            }
            if (i == 1)
            {
                temp[i] = Goods.stability1;
            }
            if (i == 2)
            {
                temp[i] = Goods.stability2;
            }
            if (i == 3)
            {
                temp[i] = Goods.stability3;
            }
            if (i == 4)
            {
                temp[i] = Goods.stability4;
            }
            if (i == 5)
            {
                temp[i] = Goods.stability5;
            }
        }
        return temp;
    }

    public float[] GetGoodsSight(JalveLioGoods Goods)
    {
        float[] temp = new float[6];
        for (int i = 0; i < temp.Length; i++)
        {
            if (i == 0)
            {
                temp[i] = Goods.sight0;
            }
            if (i == 1)
            {
                temp[i] = Goods.sight1;
            }
            if (i == 2)
            {
                temp[i] = Goods.sight2;
            }
            if (i == 3)
            {
                temp[i] = Goods.sight3;
            }
            if (i == 4)
            {
                temp[i] = Goods.sight4;
            }
            if (i == 5)
            {
                temp[i] = Goods.sight5;
            }
        }
        return temp;
    }

    /// <summary>
    /// Normalizes the current sight value between the first sight's level-0 value and the last
    /// sight's level-5 value; e.g. bounds 1 and 5 with current 3 give 0.5. It needs at least one
    /// active sight, and it assumes the goods and state lists share order so CurrentSightIndex
    /// names the same item in both.
    /// </summary>
    public float GetSightPrecent()
    {
        List<JalveLioGoods> sights = GetSightGoods();
        List<JalveLioPlayerGoods> sightStates = GetSightGoodState();

        float minimum = GetGoodsSight(sights[0])[0];
        float maximum = GetGoodsSight(sights[sights.Count-1])[5];
        float current = GetGoodsSight(sights[CurrentSightIndex])[sightStates[CurrentSightIndex].goodLevel];
        return (current - minimum) / (maximum - minimum);
    }

    /// <summary>
    /// Keeps player goods whose catalogue entry is active, looked up at id - 1, so goods ids must
    /// be 1-based positions in GoodsInfo.Goods.
    /// </summary>
    public List<JalveLioPlayerGoods> GetBowGoodState()
    {
        List<JalveLioPlayerGoods> temp = new List<JalveLioPlayerGoods>();
        foreach (JalveLioPlayerGoods item in GoodsState.PlayerGoods)
        {

            if (item.equipment.Equals("bows") && GoodsInfo.Goods[item.id - 1].isActive)
                temp.Add(item);
        }
        return temp;
    }

    public List<JalveLioPlayerGoods> GetArrowGoodState()
    {
        List<JalveLioPlayerGoods> temp = new List<JalveLioPlayerGoods>();
        foreach (JalveLioPlayerGoods item in GoodsState.PlayerGoods)
        {
            if (item.equipment.Equals("arrow") && GoodsInfo.Goods[item.id - 1].isActive)
                temp.Add(item);
        }

        return temp;
    }

    public List<JalveLioPlayerGoods> GetSightGoodState()
    {
        List<JalveLioPlayerGoods> temp = new List<JalveLioPlayerGoods>();

        foreach (JalveLioPlayerGoods item in GoodsState.PlayerGoods)
        {
            if (item.equipment.Equals("bow sight") && GoodsInfo.Goods[item.id - 1].isActive)
            {
                temp.Add(item);

            }
        }

        return temp;
    }

    // Mission
    public List<JalveLioGM.MissionSet> GetAchievement()
    {
        // Builds one mission entry per achievement definition, with the unlock level as the target
        // and gold as the reward type.
        List<JalveLioGM.MissionSet> result = new List<JalveLioGM.MissionSet>();
        foreach (JalveLioAchievements item in AchievementsInfo.Achievements)
        {
            JalveLioGM.MissionSet temp = new JalveLioGM.MissionSet ();
            temp.describe = item.achieveNote;
            temp.completeNum = item.unLockAchievementLevel;
            temp.rewardType = JalveLioGM.PriceType.Gold;
            temp.reward = item.rewardNums;
            result.Add (temp);
        }
        return result;
    }

    /// <summary>
    /// Ids below 10 raise the PVP unlock counter and ids 10 to 18 the level unlock counter, each
    /// only once per id via the First+id flag. Progress then grows by addprogress but is capped at
    /// the definition's unlock level; e.g. target 5, progress 4, add 3 stores 5.
    /// </summary>
    public void AddAchievement(int id,int addprogress)
    {
			if(id <19)
			{
					if(id<10)
					{
							if(PlayerPrefs.GetInt("First"+id,0)==0)
							{
								pvpUnlockNum ++;
								SavePvpUnlockNum(pvpUnlockNum);
								PlayerPrefs.SetInt("First"+id,1);
							}
					}
					else
					{
							if(PlayerPrefs.GetInt("First"+id,0)==0)
							{
									levelUnlockNum ++;
									SaveLevelUnlockNum(levelUnlockNum);
									PlayerPrefs.SetInt("First"+id,1);
							}
					}
			}

        AchievementsState.PlayerAchievements[id].curProgress += addprogress;
        if (AchievementsState.PlayerAchievements[id].curProgress > AchievementsInfo.Achievements[id].unLockAchievementLevel)
            AchievementsState.PlayerAchievements[id].curProgress = AchievementsInfo.Achievements[id].unLockAchievementLevel;
        SavePlayerData();
    }

    // Task
    public List<JalveLioGM.MissionSet> GetTask()
    {
        // Produces five entries from the parallel task tables in index order.
        List<JalveLioGM.MissionSet> temp = new List<JalveLioGM.MissionSet>();
			JalveLioGM.MissionSet t;
			t = new JalveLioGM.MissionSet ();
        for (int i=0;i<5;i++) 
        	{
			t.describe=taskDes[i];
			t.completeNum=taskCompleteNum[i];
			t.rewardType=taskpricetype[i];
			t.reward=taskReward[i];
					temp.Add (t);
        	}
				return temp;
    }

	/// <summary>
	/// Task progress and claimed flags live in PlayerPrefs under the Task and TaskGetted keys with
	/// the id appended, so SavePlayerData never touches them.
	/// </summary>
	public int GetTaskProgress(int id)
	{
		return PlayerPrefs.GetInt("Task"+id,0);
	}
	
	public bool TaskGetted(int id)
	{
		return PlayerPrefs.GetInt("TaskGetted"+id,0)==1;
	}
	
	public void SetTaskGetted(int id)
	{
		PlayerPrefs.SetInt("TaskGetted"+id,1);
	}

	/// <summary>
	/// Adds progress but never stores more than the task's target; e.g. task 1 (target 5) at 4 plus
	/// 3 stores 5.
	/// </summary>
	public void AddTask(int id,int addprogress)
	{
				int current = GetTaskProgress(id);
				if (current + addprogress > taskCompleteNum [id]) {
						PlayerPrefs.SetInt("Task"+id,taskCompleteNum [id]);
				} else {
					PlayerPrefs.SetInt("Task"+id,current+addprogress);
				}
	}

    /// <summary>
    /// Unlocks the first state of the given big level, at position big level times
    /// pointsNumPerBigLevel. It then sets the cached flag, credits achievement big level minus 1
    /// and saves. For example, big level 2 unlocks state 24 and credits achievement 1.
    /// </summary>
    public void BigLevelUnlock(int _biglevel)
    {
        GetAllLevelStates()[_biglevel * JalveLioDefine.pointsNumPerBigLevel].isPointUnlock = true;
        biglevelUnlockState[_biglevel] = true;
	      AddAchievement(_biglevel-1,1);
        SavePlayerData();
    }

	/// <summary>
	/// Reads unlock data from the first point of each group of Num_smallLevel single-player points;
	/// e.g. 36 points give three big levels read from points 0, 12 and 24. The unlock flag comes
	/// from the player state at the same position.
	/// </summary>
	public void GetConditions ()
	{
        List<JalveLioPoints> levelPoints = GetLevelPoints();
        int biglevelCount = levelPoints.Count / JalveLioDefine.Num_smallLevel;
        
        biglevelUnlockStar=new int[biglevelCount];
        biglevelUnlockDiamod = new int[biglevelCount];
        biglevelUnlockState = new bool[biglevelCount];
        for (int i = 0; i < biglevelCount; i++)
        {
            biglevelUnlockStar[i] = levelPoints[i * JalveLioDefine.Num_smallLevel].bigPointUnlockStar;
            biglevelUnlockDiamod[i] = levelPoints[i * JalveLioDefine.Num_smallLevel].bigPointUnlockDiamond;
            biglevelUnlockState[i] = GetAllLevelStates()[i * JalveLioDefine.Num_smallLevel].isPointUnlock;
        }
        // One DataLevel per single-player point, with three star thresholds, three gold rewards
        // and a fixed count of five arrows.
        LevelData = new List<DataLevel>();
        for (int i = 0; i < levelPoints.Count; i++)
        {
            DataLevel tempData = new DataLevel();
            tempData.winxp = levelPoints[i].winnerXP;
            tempData.losexp = levelPoints[i].loserXP;

            tempData.mapType = levelPoints[i].scence;
            tempData.scoreTarget = levelPoints[i].star1UnlockLevel;
            tempData.scoreTargetMiddle = levelPoints[i].star2UnlockLevel;
            tempData.scoreTargetMax = levelPoints[i].star3UnlockLevel;
            tempData.airspeed = levelPoints[i].windLevel;
            tempData.targetPosX = targetPosX;
            tempData.targetPosY = targetPosY;
            //这里是单位米
            tempData.targetDistance = levelPoints[i].targetDistance;
            tempData.targetmoveSpeed = levelPoints[i].targetSpeed;
            tempData.targetType = levelPoints[i].smallGameMode;
            tempData.coinReward1 = levelPoints[i].star1Gold;
            tempData.coinReward2 = levelPoints[i].star2Gold;
            tempData.coinReward3 = levelPoints[i].star3Gold;
            tempData.arrowCount = 5;
            LevelData.Add(tempData);
        }

        // PVP entries carry map, wind, target settings, a single total gold reward and xp; no star
        // targets or arrow count are set.
        List<JalveLioPoints> pvpPoints = GetPvPPoints();
        PvpData = new List<DataLevel>();
        for (int i = 0; i < pvpPoints.Count; i++)
        {
            DataLevel tempData = new DataLevel();
            tempData.mapType = pvpPoints[i].scence;
            tempData.airspeed = pvpPoints[i].windLevel;
            tempData.coinReward = pvpPoints[i].goldTotal;
            tempData.targetDistance = pvpPoints[i].targetDistance;
            tempData.targetmoveSpeed = pvpPoints[i].targetSpeed;
            tempData.targetType = pvpPoints[i].smallGameMode;
					tempData.winxp=pvpPoints[i].winnerXP;
					tempData.losexp=pvpPoints[i].loserXP;
            PvpData.Add(tempData);
        }



	}
	
	public int GetAmountStar ()
	{
        int temp = 0;
		foreach (JalveLioPlayerPoints item in GetAllLevelStates()) {
			temp +=item.pointStars;
		}

				return temp;
	}

	//获取用户profiles
	public void GetPlayerData ()
	{
			// Replaces each player list with what the helper reads from its file, dropping
			// in-memory changes that were not saved.
			PlayerState.PlayerProfiles = accessHelper.GetPlayerData<JalveLioPlayerProfiles> (playerProfileName);
			PointsState.PlayerPoints = accessHelper.GetPlayerData<JalveLioPlayerPoints> (playerPointsName);
			GoodsState.PlayerGoods = accessHelper.GetPlayerData<JalveLioPlayerGoods> (playerGoodsName);
			AchievementsState.PlayerAchievements=accessHelper.GetPlayerData<JalveLioPlayerAchievements> (playerAchievementsName);
	}

	//存储用户所有的信息
	public void SavePlayerData ()
	{
		// Writes all four player lists, then reloads them, so after every save the lists held here
		// are the ones read back from file.
		accessHelper.SavePlayerData<JalveLioPlayerProfiles> (playerProfileName, PlayerState.PlayerProfiles);
		accessHelper.SavePlayerData<JalveLioPlayerPoints> (playerPointsName, PointsState.PlayerPoints);
		accessHelper.SavePlayerData<JalveLioPlayerGoods> (playerGoodsName, GoodsState.PlayerGoods);
		accessHelper.SavePlayerData<JalveLioPlayerAchievements>(playerAchievementsName, AchievementsState.PlayerAchievements);
		GetPlayerData ();
	}

    /// <summary>
    /// Loads both unlock counters; when nothing is stored, level unlocks default to 1 and PVP
    /// unlocks to 0.
    /// </summary>
    private void ReadData()
    {
        ReadPvpUnlockNum();
			ReadLevelUnlockNum();
    }

    #region read and save data
    private void ReadPvpUnlockNum()
    {
        pvpUnlockNum = PlayerPrefs.GetInt("PVP_UNLOCK_NUM", 0);
    }

    private void ReadLevelUnlockNum()
    {
        levelUnlockNum = PlayerPrefs.GetInt("LEVEL_UNLOCK_NUM", 1);
    }

    /// <summary>
    /// Updates the static counter and its PlayerPrefs key together so the two stay equal.
    /// </summary>
    private void SavePvpUnlockNum(int num)
    {
        pvpUnlockNum = num;
        PlayerPrefs.SetInt("PVP_UNLOCK_NUM", num);
    }

    private void SaveLevelUnlockNum(int num)
    {
        levelUnlockNum = num;
        PlayerPrefs.SetInt("LEVEL_UNLOCK_NUM", num);
    }
    #endregion

}
