/*
 * Sets up the game once when the component wakes. It fixes the screen size and frame rate, then
 * loads texture animation frames from Resources into the arrays on jgImage, building each path
 * with a zero-padded frame number. It attaches AudioSources to this GameObject: one for most
 * sounds, and a pool of several for some. Next it loads saved tables, settings and scores, writes
 * defaults and builds tables when no save exists, and seeds the reel symbols through NoReel.Table.
 * Finally it steps SpeedReelRot until all four reels are cleared, randomizes the title, background
 * and counters, and hides the bet buttons when Score.Spin is positive.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;

public partial class jgMain : MonoBehaviour
{
	/// <summary>
	/// Unity calls Awake before Start, so everything here is in place before the first frame; Start
	/// below is left empty.
	/// </summary>
	void Awake ()
	{
		string FilePath;
		int i;
		{
			// The height is forced to a 5:3 ratio of the width, fullscreen. Integer division
			// truncates before the multiply: a width of 1920 gives 1920/5=384, times 3 = 1152, and
			// 1921 also gives 1152.
			Screen.SetResolution(Screen.width,Screen.width/5*3,true);
		}
		// Unity ignores targetFrameRate while vSyncCount is non-zero on most platforms, so vsync
		// is switched off first for the 30 fps cap to take effect.
		QualitySettings.vSyncCount=0;
		Application.targetFrameRate = 30;
		// Each reel set loads frames 0 to 20 inclusive, 21 textures, and the format "000" pads the
		// index, so i=7 gives "Reel_0_007". vgReel needs at least 11 rows of 21 slots, or the
		// store throws IndexOutOfRangeException. A missing asset, or one that is not a Texture,
		// leaves a null slot with no error.
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/0/Reel_0_"+i.ToString("000");
			jgImage.vgReel[0,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/1/Reel_1_"+i.ToString("000");
			jgImage.vgReel[1,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/2/Reel_2_"+i.ToString("000");
			jgImage.vgReel[2,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/3/Reel_3_"+i.ToString("000");
			jgImage.vgReel[3,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/4/Reel_4_"+i.ToString("000");
			jgImage.vgReel[4,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/5/Reel_5_"+i.ToString("000");
			jgImage.vgReel[5,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/6/Reel_6_"+i.ToString("000");
			jgImage.vgReel[6,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/7/Reel_7_"+i.ToString("000");
			jgImage.vgReel[7,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/8/Reel_8_"+i.ToString("000");
			jgImage.vgReel[8,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/9/Reel_9_"+i.ToString("000");
			jgImage.vgReel[9,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=20;i++)
		{
			FilePath="Image/Reel/10/Reel_10_"+i.ToString("000");
			jgImage.vgReel[10,i]=Resources.Load(FilePath) as Texture;
		}
		// The fish and UI fish sets each load 10 frames, 0 to 9, into rows 0 to 3.
		for( i=0;i<=9;i++)
		{
			FilePath="Image/Fish/0/Fish_0_"+i.ToString("000");
			jgImage.vgFish[0,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/Fish/1/Fish_1_"+i.ToString("000");
			jgImage.vgFish[1,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/Fish/2/Fish_2_"+i.ToString("000");
			jgImage.vgFish[2,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/Fish/3/Fish_3_"+i.ToString("000");
			jgImage.vgFish[3,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/UiFish/0/UiFish_0_"+i.ToString("000");
			jgImage.vgUiFish[0,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/UiFish/1/UiFish_1_"+i.ToString("000");
			jgImage.vgUiFish[1,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/UiFish/2/UiFish_2_"+i.ToString("000");
			jgImage.vgUiFish[2,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/UiFish/3/UiFish_3_"+i.ToString("000");
			jgImage.vgUiFish[3,i]=Resources.Load(FilePath) as Texture;
		}
		// Effect sets mostly have 30 frames. Set 3 loads 60 (0 to 59) and set 6 loads 23, so
		// vgEffect's second dimension must be at least 60.
		for( i=0;i<=29;i++)
		{
			FilePath="Image/Effect/0/Effect_0_"+i.ToString("000");
			jgImage.vgEffect[0,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=29;i++)
		{
			FilePath="Image/Effect/1/Effect_1_"+i.ToString("000");
			jgImage.vgEffect[1,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=29;i++)
		{
			FilePath="Image/Effect/2/Effect_2_"+i.ToString("000");
			jgImage.vgEffect[2,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=59;i++)
		{
			FilePath="Image/Effect/3/Effect_3_"+i.ToString("000");
			jgImage.vgEffect[3,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=29;i++)
		{
			FilePath="Image/Effect/4/Effect_4_"+i.ToString("000");
			jgImage.vgEffect[4,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=29;i++)
		{
			FilePath="Image/Effect/5/Effect_5_"+i.ToString("000");
			jgImage.vgEffect[5,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=22;i++)
		{
			FilePath="Image/Effect/6/Effect_6_"+i.ToString("000");
			jgImage.vgEffect[6,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=29;i++)
		{
			FilePath="Image/Effect/7/Effect_7_"+i.ToString("000");
			jgImage.vgEffect[7,i]=Resources.Load(FilePath) as Texture;
		}
		// Shark sets 0 and 2 load 10 frames and set 1 loads 18, so vgShark's rows need at least 18
		// slots. The ray sets below load 18 frames each.
		for( i=0;i<=9;i++)
		{
			FilePath="Image/Shark/0/Shark_0_"+i.ToString("000");
			jgImage.vgShark[0,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=17;i++)
		{
			FilePath="Image/Shark/1/Shark_1_"+i.ToString("000");
			jgImage.vgShark[1,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=9;i++)
		{
			FilePath="Image/Shark/2/Shark_2_"+i.ToString("000");
			jgImage.vgShark[2,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=17;i++)
		{
			FilePath="Image/Ray/0/Ray_0_"+i.ToString("000");
			jgImage.vgRay[0,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=17;i++)
		{
			FilePath="Image/Ray/1/Ray_1_"+i.ToString("000");
			jgImage.vgRay[1,i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=17;i++)
		{
			FilePath="Image/Ray/2/Ray_2_"+i.ToString("000");
			jgImage.vgRay[2,i]=Resources.Load(FilePath) as Texture;
		}
		// The one-dimensional arrays take these counts: Dolphin 37, HitLine 12, Fever 5, SideColor
		// 5 (stored in vgSideFever), WaterDrop 16, Ship 2, ShipBomb 61, UiBubble 24, SmallFish 48
		// and Drop 30. Each array must be at least that long.
		for( i=0;i<=36;i++)
		{
			FilePath="Image/Dolphin/Dolphin_"+i.ToString("000");
			jgImage.vgDolphin[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=11;i++)
		{
			FilePath="Image/HitLine/HitLine_"+i.ToString("000");
			jgImage.vgHitLine[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=4;i++)
		{
			FilePath="Image/Fever/Fever_"+i.ToString("000");
			jgImage.vgFever[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=4;i++)
		{
			FilePath="Image/SideColor/SideColor_"+i.ToString("000");
			jgImage.vgSideFever[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=15;i++)
		{
			FilePath="Image/WaterDrop/WaterDrop_"+i.ToString("000");
			jgImage.vgWaterDrop[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=1;i++)
		{
			FilePath="Image/Ship/Ship_"+i.ToString("000");
			jgImage.vgShip[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=60;i++)
		{
			FilePath="Image/ShipBomb/ShipBomb_"+i.ToString("000");
			jgImage.vgShipBomb[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=23;i++)
		{
			FilePath="Image/UiBubble/UiBubble_"+i.ToString("000");
			jgImage.vgUiBubble[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=47;i++)
		{
			FilePath="Image/SmallFish/SmallFish_"+i.ToString("000");
			jgImage.vgSmallFish[i]=Resources.Load(FilePath) as Texture;
		}
		for( i=0;i<=29;i++)
		{
			FilePath="Image/Drop/Drop_"+i.ToString("000");
			jgImage.vgDrop[i]=Resources.Load(FilePath) as Texture;
		}
		// BigDrop is a single texture, not a numbered frame sequence.
		FilePath="image/BigDrop";
		jgImage.vgBigDrop=Resources.Load(FilePath) as Texture;
		// Several AudioSources share the same clip so the sound can play again while an earlier
		// copy is still playing; calling Play on one source restarts it. ReelStop gets 4 sources,
		// and the loops below give ShipStart 2, WinCoin 5, HitStop 5 and Tik 10.
		for( i=0;i<=3;i++)
		{
			sReelStop.Source[i] = gameObject.AddComponent<AudioSource>();
			sReelStop.sClip[i] = (AudioClip)Resources.Load("Sound/ReelStop");
			sReelStop.Source[i].clip = sReelStop.sClip[i];
			sReelStop.Source[i].loop = false;
		}
		// The ship start pool plays the Jackpot_2 clip, which is why the single jackpot sources
		// below skip index 2.
		for( i=0;i<=1;i++)
		{
			sShipStart.Source[i] = gameObject.AddComponent<AudioSource>();
			sShipStart.sClip[i] = (AudioClip)Resources.Load("Sound/Jackpot_2");
			sShipStart.Source[i].clip = sShipStart.sClip[i];
			sShipStart.Source[i].loop = false;
		}
		for( i=0;i<5;i++)
		{
			sWinCoin.Source[i] = gameObject.AddComponent<AudioSource>();
			sWinCoin.sClip[i] = (AudioClip)Resources.Load("Sound/WinCoin");
			sWinCoin.Source[i].clip = sWinCoin.sClip[i];
			sWinCoin.Source[i].loop = false;
		}
		for( i=0;i<5;i++)
		{
			sHitStop.Source[i] = gameObject.AddComponent<AudioSource>();
			sHitStop.sClip[i] = (AudioClip)Resources.Load("Sound/HitStop");
			sHitStop.Source[i].clip = sHitStop.sClip[i];
			sHitStop.Source[i].loop = false;
		}
		{
			// From here each sound has a single AudioSource, so replaying it cuts off the earlier
			// play instead of overlapping. Every source is added to this same GameObject, with
			// looping off.
			sCoin.Source = gameObject.AddComponent<AudioSource>();
			sCoin.sClip = (AudioClip)Resources.Load("Sound/Coin");
			sCoin.Source.clip = sCoin.sClip;
			sCoin.Source.loop = false;
		}
		{
			sFire.Source = gameObject.AddComponent<AudioSource>();
			sFire.sClip = (AudioClip)Resources.Load("Sound/Fire");
			sFire.Source.clip = sFire.sClip;
			sFire.Source.loop = false;
		}
		{
			sHit_Big_0.Source = gameObject.AddComponent<AudioSource>();
			sHit_Big_0.sClip = (AudioClip)Resources.Load("Sound/Hit_Big_0");
			sHit_Big_0.Source.clip = sHit_Big_0.sClip;
			sHit_Big_0.Source.loop = false;
		}
		{
			sHit_Big_1.Source = gameObject.AddComponent<AudioSource>();
			sHit_Big_1.sClip = (AudioClip)Resources.Load("Sound/Hit_Big_1");
			sHit_Big_1.Source.clip = sHit_Big_1.sClip;
			sHit_Big_1.Source.loop = false;
		}
		{
			sHit_Big_2.Source = gameObject.AddComponent<AudioSource>();
			sHit_Big_2.sClip = (AudioClip)Resources.Load("Sound/Hit_Big_2");
			sHit_Big_2.Source.clip = sHit_Big_2.sClip;
			sHit_Big_2.Source.loop = false;
		}
		{
			sHit_Big_3.Source = gameObject.AddComponent<AudioSource>();
			sHit_Big_3.sClip = (AudioClip)Resources.Load("Sound/Hit_Big_3");
			sHit_Big_3.Source.clip = sHit_Big_3.sClip;
			sHit_Big_3.Source.loop = false;
		}
		{
			sHit_Big_4.Source = gameObject.AddComponent<AudioSource>();
			sHit_Big_4.sClip = (AudioClip)Resources.Load("Sound/Hit_Big_4");
			sHit_Big_4.Source.clip = sHit_Big_4.sClip;
			sHit_Big_4.Source.loop = false;
		}
		{
			sHit_Big_5.Source = gameObject.AddComponent<AudioSource>();
			sHit_Big_5.sClip = (AudioClip)Resources.Load("Sound/Hit_Big_5");
			sHit_Big_5.Source.clip = sHit_Big_5.sClip;
			sHit_Big_5.Source.loop = false;
		}
		{
			sHit_Big_6.Source = gameObject.AddComponent<AudioSource>();
			sHit_Big_6.sClip = (AudioClip)Resources.Load("Sound/Hit_Big_6");
			sHit_Big_6.Source.clip = sHit_Big_6.sClip;
			sHit_Big_6.Source.loop = false;
		}
		{
			sHitBell.Source = gameObject.AddComponent<AudioSource>();
			sHitBell.sClip = (AudioClip)Resources.Load("Sound/HitBell");
			sHitBell.Source.clip = sHitBell.sClip;
			sHitBell.Source.loop = false;
		}
		{
			sJackpot_0.Source = gameObject.AddComponent<AudioSource>();
			sJackpot_0.sClip = (AudioClip)Resources.Load("Sound/Jackpot_0");
			sJackpot_0.Source.clip = sJackpot_0.sClip;
			sJackpot_0.Source.loop = false;
		}
		{
			sJackpot_1.Source = gameObject.AddComponent<AudioSource>();
			sJackpot_1.sClip = (AudioClip)Resources.Load("Sound/Jackpot_1");
			sJackpot_1.Source.clip = sJackpot_1.sClip;
			sJackpot_1.Source.loop = false;
		}
		{
			sJackpot_3.Source = gameObject.AddComponent<AudioSource>();
			sJackpot_3.sClip = (AudioClip)Resources.Load("Sound/Jackpot_3");
			sJackpot_3.Source.clip = sJackpot_3.sClip;
			sJackpot_3.Source.loop = false;
		}
		{
			sJackpot_4.Source = gameObject.AddComponent<AudioSource>();
			sJackpot_4.sClip = (AudioClip)Resources.Load("Sound/Jackpot_4");
			sJackpot_4.Source.clip = sJackpot_4.sClip;
			sJackpot_4.Source.loop = false;
		}
		{
			sJackpot_5.Source = gameObject.AddComponent<AudioSource>();
			sJackpot_5.sClip = (AudioClip)Resources.Load("Sound/Jackpot_5");
			sJackpot_5.Source.clip = sJackpot_5.sClip;
			sJackpot_5.Source.loop = false;
		}
		{
			sPin.Source = gameObject.AddComponent<AudioSource>();
			sPin.sClip = (AudioClip)Resources.Load("Sound/Pin");
			sPin.Source.clip = sPin.sClip;
			sPin.Source.loop = false;
		}
		{
			sReelStart.Source = gameObject.AddComponent<AudioSource>();
			sReelStart.sClip = (AudioClip)Resources.Load("Sound/ReelStart");
			sReelStart.Source.clip = sReelStart.sClip;
			sReelStart.Source.loop = false;
		}
		{
			sWaterDrop.Source = gameObject.AddComponent<AudioSource>();
			sWaterDrop.sClip = (AudioClip)Resources.Load("Sound/WaterDrop");
			sWaterDrop.Source.clip = sWaterDrop.sClip;
			sWaterDrop.Source.loop = false;
		}
		{
			sSharkBomb.Source = gameObject.AddComponent<AudioSource>();
			sSharkBomb.sClip = (AudioClip)Resources.Load("Sound/SharkBomb");
			sSharkBomb.Source.clip = sSharkBomb.sClip;
			sSharkBomb.Source.loop = false;
		}
		{
			sSmallFish.Source = gameObject.AddComponent<AudioSource>();
			sSmallFish.sClip = (AudioClip)Resources.Load("Sound/SmallFish");
			sSmallFish.Source.clip = sSmallFish.sClip;
			sSmallFish.Source.loop = false;
		}
		{
			sDragon.Source = gameObject.AddComponent<AudioSource>();
			sDragon.sClip = (AudioClip)Resources.Load("Sound/Dragon");
			sDragon.Source.clip = sDragon.sClip;
			sDragon.Source.loop = false;
		}
		{
			sFireUi.Source = gameObject.AddComponent<AudioSource>();
			sFireUi.sClip = (AudioClip)Resources.Load("Sound/FireUi");
			sFireUi.Source.clip = sFireUi.sClip;
			sFireUi.Source.loop = false;
		}
		{
			sGlassBomb.Source = gameObject.AddComponent<AudioSource>();
			sGlassBomb.sClip = (AudioClip)Resources.Load("Sound/GlassBomb");
			sGlassBomb.Source.clip = sGlassBomb.sClip;
			sGlassBomb.Source.loop = false;
		}
		for( i=0;i<10;i++)
		{
			sTik.Source[i] = gameObject.AddComponent<AudioSource>();
			sTik.sClip[i] = (AudioClip)Resources.Load("Sound/Tik");
			sTik.Source[i].clip = sTik.sClip[i];
			sTik.Source[i].loop = false;
		}
		// The bound of 5 matches the five WinCoin sources created above. These volumes are set
		// after the sources exist and lower them from AudioSource's default of 1.
		for( i=0;i<5;i++)
		{
			sWinCoin.Source[i].volume = 0.5f;
		}
		sCoin.Source.volume = 0.4f;
		sWaterDrop.Source.volume = 0.4f;
		Pro.Sh=false;
		// The saved tables, settings and scores are loaded before Pro.Save is checked, so the
		// check sees the stored value.
		TableLoad();
		ProLoad();
		ScoreLoad();
		// This is the first-run branch: it sets the default Set values, speed and Set_Intebal.
		// Pro.Save is set to true before ProSave is called, so the stored settings carry the flag
		// already set.
		if( Pro.Save == false )
		{
			Pro.Set0=10.0f;
			Pro.Set1=20.0f;
			Pro.Set2=70.0f;
			Pro.Set3=20.0f;
			Pro.Set4=75.0f;
			Pro.Set_Speed=2;
			Pro.Set_Intebal=10;
			// TableBuild runs before ProSave and TableSave, so whatever it prepares is part of the
			// first stored state.
			TableBuild();
			Pro.Save=true;
			ProSave();
			TableSave();
		}
		// The starting symbols are seeded for three rows (second index 0 to 2). Column 0 is
		// random, and each later column is read from NoReel.Table, using the previous column's
		// value as the row and a random column. This runs after TableLoad or TableBuild so the
		// table is filled, and every value a column can hold must be a valid row of NoReel.Table.
		Reel.Num[0,0]=IntRand(0,10);
		Reel.Num[1,0]=NoReel.Table[Reel.Num[0,0],IntRand(0,9)];
		Reel.Num[2,0]=NoReel.Table[Reel.Num[1,0],IntRand(0,9)];
		Reel.Num[3,0]=NoReel.Table[Reel.Num[2,0],IntRand(0,9)];
		Reel.Num[0,1]=IntRand(0,10);
		Reel.Num[1,1]=NoReel.Table[Reel.Num[0,1],IntRand(0,9)];
		Reel.Num[2,1]=NoReel.Table[Reel.Num[1,1],IntRand(0,9)];
		Reel.Num[3,1]=NoReel.Table[Reel.Num[2,1],IntRand(0,9)];
		Reel.Num[0,2]=IntRand(0,10);
		Reel.Num[1,2]=NoReel.Table[Reel.Num[0,2],IntRand(0,9)];
		Reel.Num[2,2]=NoReel.Table[Reel.Num[1,2],IntRand(0,9)];
		Reel.Num[3,2]=NoReel.Table[Reel.Num[2,2],IntRand(0,9)];
		// All four reels get eleven cells. x steps by 128 from 64: i=0 gives 64 and i=10 gives
		// 1344. Tp copies each ReelTable's Data, which must hold at least 11 entries, and Alpha
		// starts fully opaque at 255.
		for( i=0;i<11;i++)
		{
			Reel.x[0,i]=64+128*i;
			Reel.x[1,i]=64+128*i;
			Reel.x[2,i]=64+128*i;
			Reel.x[3,i]=64+128*i;
			Reel.Tp[0,i]=ReelTable_0.Data[i];
			Reel.Tp[1,i]=ReelTable_1.Data[i];
			Reel.Tp[2,i]=ReelTable_2.Data[i];
			Reel.Tp[3,i]=ReelTable_3.Data[i];
			Reel.Alpha[0,i]=255.0f;
			Reel.Alpha[1,i]=255.0f;
			Reel.Alpha[2,i]=255.0f;
			Reel.Alpha[3,i]=255.0f;
		}
		// All four reels start with ax=64, a zeroed timer and Sh set to true, which the loop below
		// depends on.
		for( i=0;i<4;i++)
		{
			ReelData.ax[i]=64;
			ReelData.Timer[i]=0.0f;
			ReelData.Sh[i]=true;
		}
		// SpeedReelRot is called repeatedly for each reel whose Sh is still true. The loop exits
		// only when all four flags are false, and nothing in this method clears them, so Awake
		// returns only once SpeedReelRot has set each one false.
		int Ret=1;
		while( Ret>0 )
		{
			if( ReelData.Sh[0] == true )
			{
				SpeedReelRot(0);
			}
			if( ReelData.Sh[1] == true )
			{
				SpeedReelRot(1);
			}
			if( ReelData.Sh[2] == true )
			{
				SpeedReelRot(2);
			}
			if( ReelData.Sh[3] == true )
			{
				SpeedReelRot(3);
			}
			if( ReelData.Sh[0] == false && ReelData.Sh[1] == false && ReelData.Sh[2] == false && ReelData.Sh[3] == false )
			{
				Ret=0;
			}
		}
		Title.Alpha=255.0f;
		Title.Sh=false;
		// UnityEngine.Random is written out because System is imported too and has its own Random.
		// The float Range includes both ends, -256 and 256.
		Title.y=UnityEngine.Random.Range(-256.0f,256.0f);
		Title.Tp=IntRand(20,50);
		Title.Ct=0;
		BackGround.y[0]=UnityEngine.Random.Range(-256.0f,256.0f);
		BackGround.y[1]=UnityEngine.Random.Range(-256.0f,256.0f);
		// The Max limits are drawn at random and their counters reset to 0, so each launch starts
		// a fresh count against a new limit.
		DragonRich.Max=IntRand(80,110);
		DragonRich.Tp=0;
		DragonRich.Ct=0;
		Rich.Max=IntRand(80,110);
		Rich.Ct=0;
		SmallFish.Tp=IntRand(20,50);
		SmallFish.Ct=0;
		// Pro.Bet comes from ProLoad. A positive bet draws HitMax from the lower range (20, 40),
		// and otherwise from (40, 80).
		if( Pro.Bet > 0 )
		{
			Game.HitMax=IntRand(20,40);
		}else{
			Game.HitMax=IntRand(40,80);
		}
		Game.HitCt=0;
		// Game.Test is only ever set to true here. When Pro.Start is not 1, it keeps whatever
		// value it already had.
		if( Pro.Start == 1 )
		{
			Game.Test=true;
		}
		// Only the Win score is reset on launch; the other Score values keep what ScoreLoad read.
		Score.Win=0;
		// A positive saved Spin count hides the five bet buttons and sets Game.Sh to true;
		// otherwise Game.Sh is false. GameObject.Find only finds active objects, so UI_BET must be
		// active in the scene or these calls throw NullReferenceException. transform.Find, by
		// contrast, also finds inactive children.
		if( Score.Spin > 0 )
		{
			GameObject.Find("UI_BET").transform.Find("BET_50").gameObject.SetActive(false);
			GameObject.Find("UI_BET").transform.Find("BET_100").gameObject.SetActive(false);
			GameObject.Find("UI_BET").transform.Find("BET_200").gameObject.SetActive(false);
			GameObject.Find("UI_BET").transform.Find("BET_250").gameObject.SetActive(false);
			GameObject.Find("UI_BET").transform.Find("BET_500").gameObject.SetActive(false);
			Game.Sh=true;
		}else{
			Game.Sh=false;
		}
	}
	/// <summary>
	/// Left empty because all setup happens in Awake.
	/// </summary>
	void Start ()
	{
	}
}
