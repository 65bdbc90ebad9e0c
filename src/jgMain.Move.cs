/*
 * Runs the per-call movement and start routines for timed events: fish, ray, shark and dolphin
 * schools, small fish, overlay effects, reel overlays and reel strip scrolling. Start methods seed
 * shared static arrays with random positions, speeds and frames and activate the matching scene
 * objects by name. The Move methods then advance those values on each call and clear the Sh flags
 * when sprites leave the ±512 band. Ray and shark events set Game.BigEvent while they run, and the
 * fish, ray and shark code clears it when they end. jqReelMove scrolls one reel's strip and slows
 * it in steps to a bounce stop.
 */
using UnityEngine;

public partial class jgMain : MonoBehaviour {

	/// <summary>
	/// Each visible fish among the 40 moves by ay per call, downward in y when Ch is set and upward
	/// otherwise. Past ±512 it respawns 0 to 288 units beyond the opposite edge while
	/// FishGroupData.Sh holds; otherwise it is hidden, so the school drains once the event ends.
	/// Random.Range with int bounds excludes the maximum, so Ani is 0..7 and Tp is 0..2.
	/// </summary>
	private void FishGRoupMove()
	{
		int i;
		for( i = 0 ; i < 40 ; i++ )
		{
			if( FishGroup.Sh[i] )
			{
				if( FishGroup.Ch[i] )
				{
					FishGroup.y[i] -= FishGroup.ay[i];
					if( FishGroup.y[i] < -512f )
					{
						if( FishGroupData.Sh )
						{
							FishGroup.y[i] = Random.Range( 512f , 800f );
							FishGroup.x[i] = Random.Range( -512f , 420f );
							FishGroup.ay[i] = Random.Range( 2.0f , 4.0f );
							FishGroup.Ani[i] = Random.Range( 0 , 8 );
							FishGroup.Tp[i] = Random.Range( 0 , 3 );
						}
						else
						{
							FishGroup.Sh[i] = false;
						}
					}
				}
				else
				{
					FishGroup.y[i] += FishGroup.ay[i];
					if( FishGroup.y[i] > 512f )
					{
						if( FishGroupData.Sh )
						{
							FishGroup.y[i] = -Random.Range( 512f , 800f );
							FishGroup.x[i] = Random.Range( -512f , 420f );
							FishGroup.ay[i] = Random.Range( 2.0f , 4.0f );
							FishGroup.Ani[i] = Random.Range( 0 , 8 );
							FishGroup.Tp[i] = Random.Range( 0 , 3 );
						}
						else
						{
							FishGroup.Sh[i] = false;
						}
					}
				}
			}
		}
		if( FishGroupData.Sh )
		{
			switch( FishGroupData.Tp )
			{
				case 0:
					// If the jingle is already playing, Tp stays 0 and this is retried on each
					// call until it can start.
					if( sJackpot_3.Source.isPlaying != true ){
						sJackpot_3.Source.Play();
						FishGroupData.Tp++;
					}
					break;
				case 1:
					FishGroupData.Timer++;
					// The event ends 181 calls after the jingle starts. Clearing Sh lets the loop
					// above hide each fish at its next edge crossing.
					if( FishGroupData.Timer > 180 ){
						Game.BigEvent = false;
						FishGroupData.Tp = 0;
						FishGroupData.Timer = 0;
						FishGroupData.Sh = false;
					}
					break;
			}
		}
	}

	/// <summary>
	/// Any of the six rays not already shown is placed above the top at y 640..900, with x in
	/// -480..-64 because 128/2f is 64. Tp = i%3 gives types 0,1,2,0,1,2. Setting RayFishData.Sh
	/// arms the single second wave that RayFIshMove launches.
	/// </summary>
	public static void RayFishStart()
	{
		int i;
		for( i = 0 ; i < 6 ; i++ )
		{
			if( RayFish.Sh[i] != true ){
				RayFish.y[i] = Random.Range( 640f , 900f );
				RayFish.x[i] = -Random.Range( 128/2f , 480 );
				RayFish.ay[i] = Random.Range( 1.5f , 3.0f );
				RayFish.Ani[i] = Random.Range( 0 , 17 );
				RayFish.Tp[i] = i%3;
				GameObject.Find("RAY").transform.Find("RAY_"+i.ToString("000")).gameObject.SetActive(true);
				RayFish.Sh[i] = true;
			}
		}
		if( sJackpot_4.Source.isPlaying != true ){
			sJackpot_4.Source.Play();
		}
		Game.BigEvent = true;
		RayFishData.Start = false;
		RayFishData.Sh = true;
	}

	/// <summary>
	/// Ray 5 alone decides the end of a wave, whatever the other rays are doing. Trace: after
	/// RayFishStart, ray 5 exits, so Start becomes true and BigEvent false. The next call respawns
	/// the rays and clears Sh. The second exit of ray 5 then only clears BigEvent, which ends the
	/// event.
	/// </summary>
	private void RayFIshMove()
	{
		int i;
		for( i = 0 ; i < 6 ; i++ )
		{
			if( RayFish.Sh[i] )
			{
				if( RayFish.Sh[i] ){
					// Timer is compared as a float, so the animation frame steps once every fifth
					// tick.
					if( jgFrame.Timer%5 == 0f )
					{
						RayFish.Ani[i]++;
					}
					RayFish.y[i] -= RayFish.ay[i];
					if( RayFish.y[i] < -512f ){
						if( i == 5 )
						{
							if( RayFishData.Sh ){
								RayFishData.Start = true;
							}
							Game.BigEvent = false;
						}
						RayFish.Sh[i] = false;
					}
				}
			}
		}
		// The relaunch also waits until sJackpot_4 has stopped. Until then, Start stays set and
		// the check repeats on each call.
		if( RayFishData.Sh )
		{
			if( Game.BigEvent != true )
			{
				if( RayFishData.Start )
				{
					if( sJackpot_4.Source.isPlaying != true ){
						sJackpot_4.Source.Play();
						for( i = 0 ; i < 6 ; i++ )
						{
							if( RayFish.Sh[i] != true ){
								RayFish.y[i] = Random.Range( 640f , 900f );
								RayFish.x[i] = -Random.Range( 128/2f , 480 );
								RayFish.ay[i] = Random.Range( 1.5f , 3.0f );
								RayFish.Ani[i] = Random.Range( 0 , 17 );
								RayFish.Tp[i] = i%3;
								GameObject.Find("RAY").transform.Find("RAY_"+i.ToString("000")).gameObject.SetActive(true);
								RayFish.Sh[i] = true;
							}
						}
						Game.BigEvent = true;
						RayFishData.Start = false;
						RayFishData.Sh = false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Does nothing while a shark run is active. Otherwise it rewinds the step counter Tp to 0 so
	/// SharkMove begins at the school launch.
	/// </summary>
	public static void SharkStart()
	{
		if( Shark.Sh != true )
		{
			Shark.Tp = 0;
			Shark.Ct = 0;
			Shark.Ani = 0;
			Shark.Sh = true;
			if( sJackpot_5.Source.isPlaying != true ){
				sJackpot_5.Source.Play();
			}
			Game.BigEvent = true;
		}
	}

	/// <summary>
	/// Runs a step machine driven by Tp. Step 0 launches the school. Steps 1, 4, 7 and 10 each wait
	/// 121 calls. Steps 2, 5 and 8 start a pass with Ch true, false and true in turn. Steps 3, 6
	/// and 9 animate that pass and break glass panes 0, 1 and 2. Step 11 tears everything down.
	/// </summary>
	private void SharkMove()
	{
		if( Shark.Sh )
		{
			switch( Shark.Tp )
			{
				case 0:
					SharkGroupStart();
					Shark.Tp++;
					break;
				case 1:
					Shark.Timer++;
					if( Shark.Timer > 120 ){
						Shark.Timer = 0;
						Shark.Tp++;
					}
					break;
				case 2:
					SharkShotStart( true );
					Shark.Tp++;
					break;
				case 3:
					// This step idles until SharkShotStart has set Start. Ani then advances once
					// every 6 calls, because Timer must exceed 5 and is then reset. Trace: the
					// pane breaks at Ani 13, after 78 calls. The pass ends when Ani reaches 18,
					// after 108 calls.
					if( Shark.Start )
					{
						Shark.Timer++;
						if( Shark.Timer > 5 )
						{
							Shark.Ani++;
							if( Shark.Ani == 13 ){
								SharkGlassStart( 0 );
							}
							if( Shark.Ani > 17 ){
								Shark.Timer = 0;
								Shark.Ani = 0;
								Shark.Start = false;
								Shark.Tp++;
							}
							Shark.Timer = 0;
						}
					}
					break;
				case 4:
					Shark.Timer++;
					if( Shark.Timer > 120 ){
						Shark.Timer = 0;
						Shark.Tp++;
					}
					break;
				case 5:
					SharkShotStart( false );
					Shark.Tp++;
					break;
				case 6:
					if( Shark.Start )
					{
						Shark.Timer++;
						if( Shark.Timer > 5 )
						{
							Shark.Ani++;
							if( Shark.Ani == 13 ){
								SharkGlassStart( 1 );
							}
							if( Shark.Ani > 17 ){
								Shark.Timer = 0;
								Shark.Ani = 0;
								Shark.Start = false;
								Shark.Tp++;
							}
							Shark.Timer = 0;
						}
					}
					break;
				case 7:
					Shark.Timer++;
					if( Shark.Timer > 120 ){
						Shark.Timer = 0;
						Shark.Tp++;
					}
					break;
				case 8:
					SharkShotStart( true );
					Shark.Tp++;
					break;
				case 9:
					if( Shark.Start )
					{
						Shark.Timer++;
						if( Shark.Timer > 5 )
						{
							Shark.Ani++;
							if( Shark.Ani == 13 ){
								SharkGlassStart( 2 );
							}
							if( Shark.Ani > 17 ){
								Shark.Timer = 0;
								Shark.Ani = 0;
								Shark.Start = false;
								Shark.Tp++;
							}
							Shark.Timer = 0;
						}
					}
					break;
				case 10:
					Shark.Timer++;
					if( Shark.Timer > 120 ){
						Shark.Timer = 0;
						Shark.Tp++;
					}
					break;
				case 11:
					// SharkGroup slots are not cleared here. With Shark.Sh now false,
					// SharkGroupMove hides each one at its next edge crossing instead.
					Game.BigEvent = false;
					Shark.Timer = 0;
					Shark.Ani = 0;
					Shark.Tp = 0;
					SharkGlass.Sh[0] = false;
					SharkGlass.Sh[1] = false;
					SharkGlass.Sh[2] = false;
					Shark.Sh = false;
					break;
			}
		}
	}

	/// <summary>
	/// a%3 picks one of three fixed pane positions, each with its own z depth. A pane already shown
	/// is left alone, so a repeat call neither moves it nor replays the sound. Tp is chosen from
	/// 0..8.
	/// </summary>
	public static void SharkGlassStart( int a )
	{
		int i;

		i = a%3;

		if( SharkGlass.Sh[i] != true )
		{

			switch( i )
			{
				case 0:
					SharkGlass.x[i] = -256f;
					SharkGlass.y[i] = -150f;
					SharkGlass.z[i] = -30f;
					break;
				case 1:
					SharkGlass.x[i] = -128f;
					SharkGlass.y[i] = 0f;
					SharkGlass.z[i] = -31f;
					break;
				case 2:
					SharkGlass.x[i] = -180f;
					SharkGlass.y[i] = 200f;
					SharkGlass.z[i] = -32f;
					break;
			}
			SharkGlass.Tp[i] = Random.Range( 0 , 9 );
			GameObject.Find("MAIN_OBJECT").transform.Find("SHARK_GLASS_"+i.ToString("000")).gameObject.SetActive(true);
			if( sSharkBomb.Source.isPlaying != true ){
				sSharkBomb.Source.Play();
			}
			SharkGlass.Sh[i] = true;
		}
	}


	/// <summary>
	/// The call is ignored while a pass is running (Start is set), so Ch and Ani cannot be changed
	/// mid-animation.
	/// </summary>
	public static void SharkShotStart( bool a )
	{
		if( Shark.Start != true )
		{
			Shark.Ch = a;
			Shark.Ani = 0;
			GameObject.Find("MAIN_OBJECT").transform.Find("SHARK").gameObject.SetActive(true);
			Shark.Start = true;
		}
	}

	/// <summary>
	/// Each free slot among the 15 gets a direction from Rnd in 1..99. Values above 50 (49 of the
	/// 99) make Ch true, which starts the shark above and moves it down. Rnd is one shared field
	/// that is overwritten for each slot.
	/// </summary>
	public static void SharkGroupStart()
	{
		int i;

		for( i = 0 ; i < 15 ; i++ )
		{
			if( SharkGroup.Sh[i] != true )
			{
				SharkGroup.Rnd = Random.Range( 1 , 100 );
				if( SharkGroup.Rnd > 50 ){
					SharkGroup.Ch[i] = true;
				}else{
					SharkGroup.Ch[i] = false;
				}
				if( SharkGroup.Ch[i] ){
					// This uses the int overload, so y is a whole number in 512..799, unlike the
					// float respawn in SharkGroupMove.
					SharkGroup.y[i] = Random.Range( 512 , 800 );
				}else{
					SharkGroup.y[i] = -Random.Range( 512 , 800 );
				}
				SharkGroup.x[i] = -Random.Range( 128f , 480f );
				SharkGroup.ay[i] = Random.Range( 2.0f , 4.0f );
				SharkGroup.Ani[i] = Random.Range( 0 , 8 );
				GameObject.Find("SHARK_GROUP").transform.Find("SHARK_GROUP_"+i.ToString("000")).gameObject.SetActive(true);
				SharkGroup.Sh[i] = true;
			}
		}
	}

	/// <summary>
	/// Movement matches FishGRoupMove, but each wrap redraws the direction at random. On respawn,
	/// 128/4f is 32, so x spans -480..-32, which is wider than the -480..-128 used at launch. A
	/// slot is hidden only once Shark.Sh is false, so the school keeps circling until the shark run
	/// ends.
	/// </summary>
	private void SharkGroupMove()
	{
		int i;
		for( i = 0 ; i < 15 ; i++ )
		{
			if( SharkGroup.Sh[i] ){
				if( SharkGroup.Ch[i] ){
					SharkGroup.y[i] -= SharkGroup.ay[i];
					if( SharkGroup.y[i] < -512f ){
						SharkGroup.Rnd = Random.Range( 1 , 100 );
						if( SharkGroup.Rnd > 50 ){
							SharkGroup.Ch[i] = true;
						}else{
							SharkGroup.Ch[i] = false;
						}
						if( SharkGroup.Ch[i] ){
							SharkGroup.y[i] = Random.Range( 512f , 800f );
						}else{
							SharkGroup.y[i] = -Random.Range( 512f , 800f );
						}
						SharkGroup.x[i] = -Random.Range( 128/4f , 480 );
						SharkGroup.ay[i] = Random.Range( 2.0f , 4.0f );
						SharkGroup.Ani[i] = Random.Range( 0 , 8 );
						if( Shark.Sh != true ){
							SharkGroup.Sh[i] = false;
						}
					}
				}else{
					SharkGroup.y[i] += SharkGroup.ay[i];
					if( SharkGroup.y[i] > 512f ){
						SharkGroup.Rnd = Random.Range( 1 , 100 );
						if( SharkGroup.Rnd > 50 ){
							SharkGroup.Ch[i] = true;
						}else{
							SharkGroup.Ch[i] = false;
						}
						if( SharkGroup.Ch[i] ){
							SharkGroup.y[i] = Random.Range( 512f , 800f );
						}else{
							SharkGroup.y[i] = -Random.Range( 512f , 800f );
						}
						SharkGroup.x[i] = -Random.Range( 128/4f , 480 );
						SharkGroup.ay[i] = Random.Range( 2.0f , 4.0f );
						SharkGroup.Ani[i] = Random.Range( 0 , 8 );
						if( Shark.Sh != true ){
							SharkGroup.Sh[i] = false;
						}
					}
				}
				// This runs in the same call that hides a slot, so Ani still steps once more then.
				if( jgFrame.Timer % 4f == 0f )
				{
					SharkGroup.Ani[i]++;
				}
			}
		}
	}

	/// <summary>
	/// Even indices start above and swim down, and odd indices start below and swim up. Ct counts
	/// screen exits and is reset only here. The dragon sound is stopped before playing, so each
	/// call restarts it from the beginning at volume 0.6.
	/// </summary>
	public static void DolphinGroupStart()
	{
		int i;

		for( i = 0 ; i < 21 ; i++ )
		{
			if( DolphinGroup.Sh[i] != true )
			{
				if( i%2 == 0 ){
					DolphinGroup.Ch[i] = true;
				}else{
					DolphinGroup.Ch[i] = false;
				}
				DolphinGroup.y[i] = 0f;
				if( DolphinGroup.Ch[i] ){
					DolphinGroup.y[i] = Random.Range( 512f , 800f );
				}else{
					DolphinGroup.y[i] = -Random.Range( 512f , 800f );
				}
				DolphinGroup.x[i] = Random.Range( -512f , 420f );
				DolphinGroup.ay[i] = Random.Range( 2.0f , 4.0f );
				DolphinGroup.Ani[i] = Random.Range( 0 , 36 );
				DolphinGroup.Tp[i] = Random.Range( 0 , 3 );
				DolphinGroup.Ct[i] = 0;
				string strName = "DOLPHIN_GROUP_"+i.ToString("000");
				GameObject.Find("DOLPHIN_GROUP").transform.Find(strName).gameObject.SetActive(true);
				DolphinGroup.Sh[i] = true;
			}
		}
		sDragon.Source.volume = 0.6f;
		sDragon.Source.Stop();
		sDragon.Source.Play();
	}

	/// <summary>
	/// Each dolphin crosses the screen twice. The first exit raises Ct to 1 and respawns it with
	/// the same parity-based direction. The second exit makes Ct 2, which is greater than 1, and
	/// hides it.
	/// </summary>
	private void DolphinMove()
	{
		int i;

		for( i = 0 ; i < 21 ; i++ )
		{
			if( DolphinGroup.Sh[i] )
			{
				if( DolphinGroup.Ch[i] )
				{
					DolphinGroup.y[i] -= DolphinGroup.ay[i];
					if( DolphinGroup.y[i] < -512f ){
						DolphinGroup.Ct[i]+=1;
						if( DolphinGroup.Ct[i] > 1 ){
							DolphinGroup.Sh[i] = false;
						}else{
							if( i%2 == 0 ){
								DolphinGroup.Ch[i] = true;
							}else{
								DolphinGroup.Ch[i] = false;
							}
							DolphinGroup.y[i] = 0f;
							if( DolphinGroup.Ch[i] ){
								DolphinGroup.y[i] = Random.Range( 512f , 800f );
							}else{
								DolphinGroup.y[i] = -Random.Range( 512f , 800f );
							}
							DolphinGroup.x[i] = Random.Range( -512f , 420f );
							DolphinGroup.ay[i] = Random.Range( 2.0f , 4.0f );
							DolphinGroup.Ani[i] = Random.Range( 0 , 36 );
							DolphinGroup.Tp[i] = Random.Range( 0 , 3 );
						}
					}
				}else{
					DolphinGroup.y[i] += DolphinGroup.ay[i];
					if( DolphinGroup.y[i] > 512f ){
						DolphinGroup.Ct[i]+=1;
						if( DolphinGroup.Ct[i] > 1 ){
							DolphinGroup.Sh[i] = false;
						}else{
							if( i%2 == 0 ){
								DolphinGroup.Ch[i] = true;
							}else{
								DolphinGroup.Ch[i] = false;
							}
							DolphinGroup.y[i] = 0f;
							if( DolphinGroup.Ch[i] ){
								DolphinGroup.y[i] = Random.Range( 512f , 800f );
							}else{
								DolphinGroup.y[i] = -Random.Range( 512f , 800f );
							}
							DolphinGroup.x[i] = Random.Range( -512f , 420f );
							DolphinGroup.ay[i] = Random.Range( 2.0f , 4.0f );
							DolphinGroup.Ani[i] = Random.Range( 0 , 36 );
							DolphinGroup.Tp[i] = Random.Range( 0 , 3 );
						}
					}
				}
			}
		}
	}


	/// <summary>
	/// Counters are reset and the sound is started only when the small fish are not already shown.
	/// A repeat call while they are active changes nothing.
	/// </summary>
	public static void SmallFishStart()
	{
		if( SmallFish.Sh != true ){
			SmallFish.Cnt = 0;
			SmallFish.Alpha = 0;
			SmallFish.Timer = 0;
			SmallFish.Ani = 0;
			GameObject.Find("MAIN_OBJECT").transform.Find("SMALL_FISH").gameObject.SetActive(true);
			if( sSmallFish.Source.isPlaying != true ){
				sSmallFish.Source.Play();
			}
			SmallFish.Sh = true;
		}
	}

	/// <summary>
	/// While Cnt is 1 and Ani is below 20, the sound is restarted whenever it has stopped. Cnt and
	/// Ani are not advanced in this method.
	/// </summary>
	private void SmallFishMove()
	{
		if( SmallFish.Sh )
		{
			if( SmallFish.Cnt == 1 )
			{
				if( SmallFish.Ani < 20 ){
					if( sSmallFish.Source.isPlaying != true ){
						sSmallFish.Source.Play();
					}
				}
			}
		}
	}

	/// <summary>
	/// aNumber%8 selects the effect type. Under C# %, a negative aNumber yields a negative
	/// remainder.
	/// </summary>
	private void jqEffectStart( int aNumber )
	{
		if( Effect.Sh != true ){
			Effect.Tp = aNumber%8;
			GameObject.Find("MAIN_OBJECT").transform.Find("EFFECT").gameObject.SetActive(true);
			Effect.Sh = true;
		}
	}

	/// <summary>
	/// Only the flags are reset here. The EFFECT object is not deactivated in this method.
	/// </summary>
	private void jqEffectStop()
	{
		if( Effect.Sh ){
			Effect.Tp = 0;
			Effect.Sh = false;
		}
	}

	/// <summary>
	/// Every Ch flag is cleared first, so slots the current layout does not use stay off. With
	/// Reel.Side set, four rows sit 192 apart at y -288, -96, 96 and 288. Otherwise three rows sit
	/// at -200, 0 and 200, and slot 3 stays off. Tp is aNumber%11.
	/// </summary>
	private void jqJackpotReelStart( int aNumber )
	{
		int i;

		for( i = 0 ; i < 4 ; i++ )
		{
			JackpotReel.Ch[i] = false;
		}
		JackpotReel.Tp = aNumber%11;
		JackpotReel.Sh = true;

		if( Reel.Side )
		{
			for( i = 0 ; i < 4 ; i++ )
			{
				JackpotReel.Ani[i] = 0;
				JackpotReel.y[i] = -288f + ( 192 * i );
				GameObject.Find("JACKPOT_REEL").transform.Find("JACKPOT_REEL_"+i.ToString("000")).gameObject.SetActive(true);
				JackpotReel.Ch[i] = true;
			}
		}
		else
		{
			JackpotReel.y[0] = -200f;
			JackpotReel.y[1] = 0f;
			JackpotReel.y[2] = 200f;
			for( i = 0 ; i < 3 ; i++ )
			{
				JackpotReel.Ani[i] = 0;
				GameObject.Find("JACKPOT_REEL").transform.Find("JACKPOT_REEL_"+i.ToString("000")).gameObject.SetActive(true);
				JackpotReel.Ch[i] = true;
			}
		}
	}

	private void jqJackpotReelStop()
	{
		JackpotReel.Sh = false;
	}


	/// <summary>
	/// When Reel.Side is false, slots 1..3 are used with the same 192 spacing, at y -96, 96 and
	/// 288. Slot 0 stays off after the clearing loop.
	/// </summary>
	private void jqHitReelStart( int aNumber )
	{
		int i;

		for( i = 0 ; i < 4 ; i++ )
		{
			HitReel.Ch[i] = false;
		}
		HitReel.Tp = aNumber%11;
		HitReel.Sh = true;

		if( Reel.Side )
		{
			for( i = 0 ; i < 4 ; i++ )
			{
				if( HitReel.Ch[i] != true )
				{
					HitReel.Ani[i] = 0;
					HitReel.y[i] = -288f + ( 192 * i );
					GameObject.Find("HIT_REEL").transform.Find("HIT_REEL_"+i.ToString("000")).gameObject.SetActive(true);
					HitReel.Ch[i] = true;
				}
			}
		}
		else
		{
			for( i = 1 ; i < 4 ; i++ )
			{
				if( HitReel.Ch[i] != true )
				{
					HitReel.Ani[i] = 0;
					HitReel.y[i] = -288f + ( 192 * i );
					GameObject.Find("HIT_REEL").transform.Find("HIT_REEL_"+i.ToString("000")).gameObject.SetActive(true);
					HitReel.Ch[i] = true;
				}
			}
		}
	}

	private void jqHitReelStop()
	{
		HitReel.Sh = false;
	}

	/// <summary>
	/// aNumber%3 picks the column x as 192, 320 or 448, which are 128 apart starting from 64.
	/// </summary>
	private void jqHitLineStart( int aNumber )
	{
		HitLine.y = 0f;
		switch( aNumber%3 )
		{
			case 0:
				HitLine.x = 64+128;
				break;
			case 1:
				HitLine.x = 64+256;
				break;
			case 2:
				HitLine.x = 64+384;
				break;
		}
		HitLine.Ani = 0;
		HitLine.Timer = 0;
		HitLine.Sh = true;
	}

	private void jqHitLineStop()
	{
		HitLine.Sh = false;
	}

	/// <summary>
	/// Scrolls reel aNumber's 11 symbols by ax on each call. A symbol at or past 1472 wraps to 64;
	/// 1408 equals 11 times 128, a full strip. Each wrap of symbol 0 adds one to Timer, which
	/// counts revolutions. Speed = Set_Speed + aNumber, so later reels spin longer: with Set_Speed
	/// 3, reel 0 stops after 3 revolutions and reel 2 after 5.
	/// </summary>
	private void jqReelMove( int aNumber )
	{
		int i;
		int Speed;
		Speed = Pro.Set_Speed+aNumber;
		for( i = 0 ; i < 11 ; i++ )
		{
			if( ReelData.Sh[aNumber] )
			{
				if( Reel.x[aNumber,i] >= 1472f )
				{
					Reel.x[aNumber,i] = 64;
					if( i == 0 )
					{
						ReelData.Timer[aNumber] += 1f;
					}
				}

				// Stop control is keyed to symbol 0. Because it is handled first in the loop, each
				// ax change applies to all 11 symbols in the same call and the strip stays rigid.
				if( i == 0 )
				{
					if( ReelData.Event )
					{
						if( ReelData.Ch[aNumber] != true )
						{
							// The stop sequence works as follows. At x 64 the result Num is loaded
							// into Tp and ax becomes 8. At 192 ax becomes 4, and at 256 it becomes
							// -4 with Ch set. Trace: 16 steps of 8 reach 192, 16 steps of 4 reach
							// 256, and 16 steps back land on 192. The equality tests need x to hit
							// these values exactly.
							if( ReelData.Timer[aNumber] >= ( Speed ))
							{
								if( Reel.x[aNumber,i] == ( 64 ) )
								{
									Reel.Tp[aNumber,0] = Reel.Num[aNumber,0];
									Reel.Tp[aNumber,1] = Reel.Num[aNumber,1];
									Reel.Tp[aNumber,2] = Reel.Num[aNumber,2];
									ReelData.ax[aNumber] = 8f;
								}
								if( Reel.x[aNumber,i] == 192f ){
									ReelData.ax[aNumber] = 4f;
								}
								if( Reel.x[aNumber,i] == 256f )
								{
									ReelData.ax[aNumber] = -4f;
									ReelData.Ch[aNumber] = true;
								}
							}
						}
						else
						{
							// The bounce ends back at 192, where rows 0..2 (the visible three) are
							// made fully opaque and the reel state is reset.
							if( Reel.x[aNumber,i] == 192f )
							{
								Reel.Alpha[aNumber,i] = 255f;
								Reel.Alpha[aNumber,i+1] = 255f;
								Reel.Alpha[aNumber,i+2] = 255f;

								ReelData.Ct[aNumber] = 0;
								ReelData.ax[aNumber] = 0f;
								ReelData.Timer[aNumber] = 0f;
								ReelData.Ch[aNumber] = false;
								ReelData.Sh[aNumber] = false;

								if( sReelStart.Source.isPlaying ){
									sReelStart.Source.loop = false;
									sReelStart.Source.Stop();
								}
								// A reel flagged EventHit uses the hit sound. Without that flag,
								// only reel 0 with a middle result Num of 0 gets it; every other
								// reel plays the plain stop sound.
								if( ReelData.EventHit[aNumber] ){
									sHitStop.Source[aNumber].Stop();
									sHitStop.Source[aNumber].Play();
								}else{
									if( Reel.Num[aNumber,1] == 0 ){
										if( aNumber == 0 ){
											sHitStop.Source[aNumber].Stop();
											sHitStop.Source[aNumber].Play();
										}else{
											sReelStop.Source[aNumber].Stop();
											sReelStop.Source[aNumber].Play();
										}
									}else{
										sReelStop.Source[aNumber].Stop();
										sReelStop.Source[aNumber].Play();
									}
								}
							}
						}
					}
					else
					{
						if( ReelData.Ch[aNumber] != true )
						{
							if( ReelData.Timer[aNumber] >= ( Speed ))
							{
								if( Reel.x[aNumber,i] == ( 64 ) )
								{
									Reel.Tp[aNumber,0] = Reel.Num[aNumber,0];
									Reel.Tp[aNumber,1] = Reel.Num[aNumber,1];
									Reel.Tp[aNumber,2] = Reel.Num[aNumber,2];
									ReelData.ax[aNumber] = 8f;
								}
								if( Reel.x[aNumber,i] == 192f ){
									ReelData.ax[aNumber] = 4f;
								}
								if( Reel.x[aNumber,i] == 256f )
								{
									ReelData.ax[aNumber] = -4f;
									ReelData.Ch[aNumber] = true;
								}
							}
						}
						else
						{
							if( Reel.x[aNumber,i] == 192f )
							{
								Reel.Alpha[aNumber,i] = 255f;
								Reel.Alpha[aNumber,i+1] = 255f;
								Reel.Alpha[aNumber,i+2] = 255f;

								ReelData.Ct[aNumber] = 0;
								ReelData.ax[aNumber] = 0f;
								ReelData.Timer[aNumber] = 0f;
								ReelData.Ch[aNumber] = false;
								ReelData.Sh[aNumber] = false;

								// Outside an event, the looping start sound is left running and
								// only the stop sound plays.
								sReelStop.Source[aNumber].Stop();
								sReelStop.Source[aNumber].Play();
							}
						}
					}
				}

				// Sh is checked again because the i == 0 branch may have just stopped the reel.
				// The remaining symbols then stay put in the same call.
				if( ReelData.Sh[aNumber] && ReelData.ax[aNumber] != 0f ){
					Reel.x[aNumber,i] += ReelData.ax[aNumber];
				}
			}
		}
	}

	/// <summary>
	/// Fast stop without revolution counting or a bounce. The strip moves only while ax is
	/// positive, and it halts the moment symbol 0 lands exactly on 192, with Num loaded into Tp at
	/// both 64 and 192.
	/// </summary>
	public static void SpeedReelRot( int aNumber )
	{
		int i;
		for( i = 0 ; i < 11 ; i++ )
		{
			if( ReelData.Sh[aNumber] )
			{
				if( Reel.x[aNumber,i] >= 1472f )
				{
					Reel.x[aNumber,i] = 64;
				}

				if( i == 0 )
				{
					if( Reel.x[aNumber,i] == ( 64 ) )
					{
						Reel.Tp[aNumber,0] = Reel.Num[aNumber,0];
						Reel.Tp[aNumber,1] = Reel.Num[aNumber,1];
						Reel.Tp[aNumber,2] = Reel.Num[aNumber,2];
					}
					if( Reel.x[aNumber,i] == 192f )
					{
						Reel.Tp[aNumber,0] = Reel.Num[aNumber,0];
						Reel.Tp[aNumber,1] = Reel.Num[aNumber,1];
						Reel.Tp[aNumber,2] = Reel.Num[aNumber,2];
						ReelData.ax[aNumber] = 0f;
						ReelData.Timer[aNumber] = 0f;
						ReelData.Sh[aNumber] = false;
					}
				}

				if( ReelData.ax[aNumber] > 0f ){
					Reel.x[aNumber,i] += ReelData.ax[aNumber];
				}
			}
		}
	}
}
