/*
 * Runs the game manager's startup. It schedules repeating timers and fills every PlayerPrefs key
 * with defaults on a first launch. It then fills in mission flags once from existing progress and
 * builds the screen from the stored values. All game state lives in PlayerPrefs, and large amounts
 * are kept as decimal strings that are parsed with BigInteger, so the first-run block must finish
 * before the parse-based checks and label refreshes below it read those keys. After the labels it
 * starts the store, analytics and ad SDKs, picks which special-deal popup variant to show, puts
 * the draggable objects back in their saved, locked placement, and reopens whichever FBI scene the
 * saved flags point to.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;
using Prime31;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager :MonoBehaviour
{
	void Start()
	{
		// Each method named here is called by name one second after Start and then once a second;
		// OtherUpdate starts at 0.3 seconds and repeats every 0.3 seconds. Because the names are
		// strings, renaming any of these methods is not caught by the compiler.
		InvokeRepeating( "timerFun", 1, 1 );
		InvokeRepeating( "BufferTime", 1, 1 );
		InvokeRepeating( "waittimeingame", 1, 1 );
		InvokeRepeating( "pegionObjectFun", 1, 1 );
		InvokeRepeating( "OtherUpdate", 0.3f, 0.3f );

		// PlayerPrefs.GetInt returns 0 for a key that was never written, so this sends the launch
		// event only once per install. This check sits outside the first-run block, so older saves
		// that never recorded the event still send it once.
		if( PlayerPrefs.GetInt( "gamelaunch.earth" ) == 0 )
		{
			Analytics.CustomEvent( "gamelaunch.earth" );
			PlayerPrefs.SetInt( "gamelaunch.earth", 1 );
		}

		// Same one-shot pattern as above: the event fires while the key reads 0, and the key is
		// set to 1 at once so later launches skip it.
		if( PlayerPrefs.GetInt( "L1.earth" ) == 0 )
		{
			Analytics.CustomEvent( "L1.earth" );
			PlayerPrefs.SetInt( "L1.earth", 1 );
		}


		// First-run block. Every key the rest of the game reads is given its starting value here.
		// The block closes by setting runonlyonce and runonlysecond to 1, so it runs again only if
		// those flags were never written.
		if( PlayerPrefs.GetInt( "runonlyonce" ) == 0 )
		{
			// Territory prices for tiers 0 to 28, stored as decimal strings because PlayerPrefs
			// holds only int, float and string. From tier 21 (9990000000000000000) the values are
			// larger than long.MaxValue, so they can only be read back through BigInteger.
			PlayerPrefs.SetString( "territoriesPrice0", "80" );
			PlayerPrefs.SetString( "territoriesPrice1", "400" );
			PlayerPrefs.SetString( "territoriesPrice2", "1600" );
			PlayerPrefs.SetString( "territoriesPrice3", "8000" );
			PlayerPrefs.SetString( "territoriesPrice4", "39000" );
			PlayerPrefs.SetString( "territoriesPrice5", "156000" );
			PlayerPrefs.SetString( "territoriesPrice6", "650000" );
			PlayerPrefs.SetString( "territoriesPrice7", "1620000" );
			PlayerPrefs.SetString( "territoriesPrice8", "3250000" );
			PlayerPrefs.SetString( "territoriesPrice9", "5200000" );
			PlayerPrefs.SetString( "territoriesPrice10", "48750000" );
			PlayerPrefs.SetString( "territoriesPrice11", "520000000" );
			PlayerPrefs.SetString( "territoriesPrice12", "7800000000" );
			PlayerPrefs.SetString( "territoriesPrice13", "650000000000" );
			PlayerPrefs.SetString( "territoriesPrice14", "22000000000000" );
			PlayerPrefs.SetString( "territoriesPrice15", "96500000000000" );
			PlayerPrefs.SetString( "territoriesPrice16", "1200000000000000" );
			PlayerPrefs.SetString( "territoriesPrice17", "26000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice18", "190000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice19", "590000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice20", "3480000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice21", "9990000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice22", "70000000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice23", "1550000000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice24", "4200000000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice25", "12000000000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice26", "144000000000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice27", "220000000000000000000000" );
			PlayerPrefs.SetString( "territoriesPrice28", "330000000000000000000000" );

			// Territory benefits for the same 29 tiers, one entry for each price key above and
			// with the same index.
			PlayerPrefs.SetString( "territoriesBenifit0", "1" );
			PlayerPrefs.SetString( "territoriesBenifit1", "2" );
			PlayerPrefs.SetString( "territoriesBenifit2", "3" );
			PlayerPrefs.SetString( "territoriesBenifit3", "16" );
			PlayerPrefs.SetString( "territoriesBenifit4", "50" );
			PlayerPrefs.SetString( "territoriesBenifit5", "200" );
			PlayerPrefs.SetString( "territoriesBenifit6", "833" );
			PlayerPrefs.SetString( "territoriesBenifit7", "3050" );
			PlayerPrefs.SetString( "territoriesBenifit8", "10550" );
			PlayerPrefs.SetString( "territoriesBenifit9", "27770" );
			PlayerPrefs.SetString( "territoriesBenifit10", "72220" );
			PlayerPrefs.SetString( "territoriesBenifit11", "2250000" );
			PlayerPrefs.SetString( "territoriesBenifit12", "9720000" );
			PlayerPrefs.SetString( "territoriesBenifit13", "277770000" );
			PlayerPrefs.SetString( "territoriesBenifit14", "13330000000" );
			PlayerPrefs.SetString( "territoriesBenifit15", "55550000000" );
			PlayerPrefs.SetString( "territoriesBenifit16", "122220000000" );
			PlayerPrefs.SetString( "territoriesBenifit17", "13050000000000" );
			PlayerPrefs.SetString( "territoriesBenifit18", "94400000000000" );
			PlayerPrefs.SetString( "territoriesBenifit19", "237000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit20", "12800000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit21", "21600000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit22", "29200000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit23", "70700000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit24", "184000000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit25", "861000000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit26", "1100000000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit27", "3100000000000000000" );
			PlayerPrefs.SetString( "territoriesBenifit28", "9160000000000000000" );

			// A second copy of the territory benefit table, with the same values under separate
			// keys. Changing one table does not change the other.
			PlayerPrefs.SetString( "doubleterritoriesBenifit0", "1" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit1", "2" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit2", "3" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit3", "16" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit4", "50" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit5", "200" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit6", "833" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit7", "3050" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit8", "10550" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit9", "27770" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit10", "72220" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit11", "2250000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit12", "9720000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit13", "277770000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit14", "13330000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit15", "55550000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit16", "122220000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit17", "13050000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit18", "94400000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit19", "237000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit20", "12800000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit21", "21600000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit22", "29200000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit23", "70700000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit24", "184000000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit25", "861000000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit26", "1100000000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit27", "3100000000000000000" );
			PlayerPrefs.SetString( "doubleterritoriesBenifit28", "9160000000000000000" );

			// Reputation prices for tiers 0 to 28 grow about twentyfold per step at first. The
			// upper tiers reach 35 digits, far beyond any built-in integer type.
			PlayerPrefs.SetString( "reputationPrice0", "400" );
			PlayerPrefs.SetString( "reputationPrice1", "6280" );
			PlayerPrefs.SetString( "reputationPrice2", "136000" );
			PlayerPrefs.SetString( "reputationPrice3", "2720000" );
			PlayerPrefs.SetString( "reputationPrice4", "54400000" );
			PlayerPrefs.SetString( "reputationPrice5", "1080000000" );
			PlayerPrefs.SetString( "reputationPrice6", "21600000000" );
			PlayerPrefs.SetString( "reputationPrice7", "432000000000" );
			PlayerPrefs.SetString( "reputationPrice8", "8640000000000" );
			PlayerPrefs.SetString( "reputationPrice9", "172800000000000" );
			PlayerPrefs.SetString( "reputationPrice10", "3450000000000000" );
			PlayerPrefs.SetString( "reputationPrice11", "69000000000000000" );
			PlayerPrefs.SetString( "reputationPrice12", "1380000000000000000" );
			PlayerPrefs.SetString( "reputationPrice13", "27600000000000000000" );
			PlayerPrefs.SetString( "reputationPrice14", "552000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice15", "11000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice16", "220000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice17", "4400000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice18", "88000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice19", "1760000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice20", "35200000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice21", "704000000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice22", "36000000000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice23", "40000000000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice24", "80000000000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice25", "120000000000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice26", "160000000000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice27", "900000000000000000000000000000000" );
			PlayerPrefs.SetString( "reputationPrice28", "18000000000000000000000000000000000" );

			// Unlike the other tables, these benefit strings carry suffixes such as K, M, B, T and
			// AA to AE. They are not plain integers, so BigInteger.Parse cannot read them
			// directly.
			PlayerPrefs.SetString( "reputationBenifit0", "2" );
			PlayerPrefs.SetString( "reputationBenifit1", "10" );
			PlayerPrefs.SetString( "reputationBenifit2", "100" );
			PlayerPrefs.SetString( "reputationBenifit3", "1K" );
			PlayerPrefs.SetString( "reputationBenifit4", "10K" );
			PlayerPrefs.SetString( "reputationBenifit5", "100K" );
			PlayerPrefs.SetString( "reputationBenifit6", "1M" );
			PlayerPrefs.SetString( "reputationBenifit7", "10M" );
			PlayerPrefs.SetString( "reputationBenifit8", "100M" );
			PlayerPrefs.SetString( "reputationBenifit9", "1B" );
			PlayerPrefs.SetString( "reputationBenifit10", "10B" );
			PlayerPrefs.SetString( "reputationBenifit11", "100B" );
			PlayerPrefs.SetString( "reputationBenifit12", "1T" );
			PlayerPrefs.SetString( "reputationBenifit13", "10T" );
			PlayerPrefs.SetString( "reputationBenifit14", "100T" );
			PlayerPrefs.SetString( "reputationBenifit15", "1AA" );
			PlayerPrefs.SetString( "reputationBenifit16", "10AA" );
			PlayerPrefs.SetString( "reputationBenifit17", "100AA" );
			PlayerPrefs.SetString( "reputationBenifit18", "1AB" );
			PlayerPrefs.SetString( "reputationBenifit19", "10AB" );
			PlayerPrefs.SetString( "reputationBenifit20", "100AB" );
			PlayerPrefs.SetString( "reputationBenifit21", "1AC" );
			PlayerPrefs.SetString( "reputationBenifit22", "10AC" );
			PlayerPrefs.SetString( "reputationBenifit23", "100AC" );
			PlayerPrefs.SetString( "reputationBenifit24", "1AD" );
			PlayerPrefs.SetString( "reputationBenifit25", "10AD" );
			PlayerPrefs.SetString( "reputationBenifit26", "100AD" );
			PlayerPrefs.SetString( "reputationBenifit27", "1AE" );
			PlayerPrefs.SetString( "reputationBenifit28", "10AE" );

			// Operation prices for tiers 0 to 28, again kept as decimal strings for BigInteger
			// use.
			PlayerPrefs.SetString( "operationsPrice0", "400" );
			PlayerPrefs.SetString( "operationsPrice1", "780" );
			PlayerPrefs.SetString( "operationsPrice2", "1200" );
			PlayerPrefs.SetString( "operationsPrice3", "6500" );
			PlayerPrefs.SetString( "operationsPrice4", "13200" );
			PlayerPrefs.SetString( "operationsPrice5", "50000" );
			PlayerPrefs.SetString( "operationsPrice6", "400000" );
			PlayerPrefs.SetString( "operationsPrice7", "4000000" );
			PlayerPrefs.SetString( "operationsPrice8", "15000000" );
			PlayerPrefs.SetString( "operationsPrice9", "80000000" );
			PlayerPrefs.SetString( "operationsPrice10", "3600000000" );
			PlayerPrefs.SetString( "operationsPrice11", "20000000000" );
			PlayerPrefs.SetString( "operationsPrice12", "130000000000" );
			PlayerPrefs.SetString( "operationsPrice13", "4000000000000" );
			PlayerPrefs.SetString( "operationsPrice14", "80000000000000" );
			PlayerPrefs.SetString( "operationsPrice15", "120000000000000" );
			PlayerPrefs.SetString( "operationsPrice16", "4000000000000000" );
			PlayerPrefs.SetString( "operationsPrice17", "9000000000000000" );
			PlayerPrefs.SetString( "operationsPrice18", "36400000000000000" );
			PlayerPrefs.SetString( "operationsPrice19", "226000000000000000" );
			PlayerPrefs.SetString( "operationsPrice20", "4770000000000000000" );
			PlayerPrefs.SetString( "operationsPrice21", "555000000000000000000" );
			PlayerPrefs.SetString( "operationsPrice22", "600000000000000000000" );
			PlayerPrefs.SetString( "operationsPrice23", "888000000000000000000" );
			PlayerPrefs.SetString( "operationsPrice24", "7000000000000000000000" );
			PlayerPrefs.SetString( "operationsPrice25", "8880000000000000000000" );
			PlayerPrefs.SetString( "operationsPrice26", "90000000000000000000000" );
			PlayerPrefs.SetString( "operationsPrice27", "266000000000000000000000" );
			PlayerPrefs.SetString( "operationsPrice28", "400000000000000000000000" );

			// Operation benefits for the same tiers. The values do not always rise: tier 3 (18000)
			// is lower than tier 2 (21000), and tier 12 is lower than tier 11. Code that reads
			// these keys cannot assume the order is sorted.
			PlayerPrefs.SetString( "operationsBenifit0", "600" );
			PlayerPrefs.SetString( "operationsBenifit1", "4500" );
			PlayerPrefs.SetString( "operationsBenifit2", "21000" );
			PlayerPrefs.SetString( "operationsBenifit3", "18000" );
			PlayerPrefs.SetString( "operationsBenifit4", "84000" );
			PlayerPrefs.SetString( "operationsBenifit5", "480000" );
			PlayerPrefs.SetString( "operationsBenifit6", "1800000" );
			PlayerPrefs.SetString( "operationsBenifit7", "3600000" );
			PlayerPrefs.SetString( "operationsBenifit8", "10800000" );
			PlayerPrefs.SetString( "operationsBenifit9", "168000000" );
			PlayerPrefs.SetString( "operationsBenifit10", "4800000000" );
			PlayerPrefs.SetString( "operationsBenifit11", "120000000000" );
			PlayerPrefs.SetString( "operationsBenifit12", "60000000000" );
			PlayerPrefs.SetString( "operationsBenifit13", "7200000000000" );
			PlayerPrefs.SetString( "operationsBenifit14", "36000000000000" );
			PlayerPrefs.SetString( "operationsBenifit15", "36000000000000" );
			PlayerPrefs.SetString( "operationsBenifit16", "2010000000000000" );
			PlayerPrefs.SetString( "operationsBenifit17", "21900000000000000" );
			PlayerPrefs.SetString( "operationsBenifit18", "36000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit19", "201000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit20", "2640000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit21", "660000000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit22", "9000000000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit23", "26400000000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit24", "23310000000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit25", "42000000000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit26", "600000000000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit27", "1200000000000000000000000" );
			PlayerPrefs.SetString( "operationsBenifit28", "1800000000000000000000000" );

			// Sets the level counters of all three upgrade families to "0" for the 29 tiers. The
			// later mission checks parse these same keys, so they must exist before that block
			// runs.
			for( int i = 0; i < 29; i++ )
			{
				PlayerPrefs.SetString( "operationsLevel" + i, "0" );
				PlayerPrefs.SetString( "reputationLevel" + i, "0" );
				PlayerPrefs.SetString( "territoriesLevel" + i, "0" );
			}
			// Unlocks reputation tier 0 from the start.
			PlayerPrefs.SetInt( "reputationlock0", 1 );
			PlayerPrefs.SetString( "territorytotal", "0" );
			// Starts the reputation total at "1", not "0".
			PlayerPrefs.SetString( "tatalreput", "1" );

			// The starting balance is a decimal string like the price tables. Its character count
			// later decides how it is formatted for display.
			PlayerPrefs.SetString( "gamescore", "15000" );
			PlayerPrefs.SetInt( "currentlevel1", 1 );
			PlayerPrefs.SetInt( "gamelevel", 1 );
			PlayerPrefs.SetString( "levelindicate", "0" );
			PlayerPrefs.SetInt( "maincurrentlevel1", 1 );
			PlayerPrefs.SetInt( "mainonlyonelevel1", 1 );
			// This runs after the loop above, which set reputationLevel0 to "0", and overrides it
			// so reputation tier 0 starts at level 1. Moving this line above the loop would reset
			// the tier back to 0.
			PlayerPrefs.SetString( "reputationLevel0", "1" );
			PlayerPrefs.SetString( "FBIscore", "0" );

			// This sits inside the first-run block, so the event is sent at most once, and only on
			// an install that is running the first-run block.
			if( PlayerPrefs.GetInt( "R1.earth.lvl_1" ) == 0 )
			{
				Analytics.CustomEvent( "R1.earth.lvl_1" );
				PlayerPrefs.SetInt( "R1.earth.lvl_1", 1 );
			}

			// UnityEngine.Random.Range with int arguments never returns the upper bound. For
			// example, fbiride1 falls between 280 and 319, and fbiride4 between 7500 and 7999.
			fbiride1 = UnityEngine.Random.Range( 280, 320 );
			fbiride2 = UnityEngine.Random.Range( 120, 130 );
			fbiride3 = UnityEngine.Random.Range( 990, 1000 );
			fbiride4 = UnityEngine.Random.Range( 7500, 8000 );
			fbiride5 = UnityEngine.Random.Range( 900, 1000 );

			// The small random picks are written first because each scaling step below reads its
			// key back with GetString. The two writes to each key must stay in this order.
			PlayerPrefs.SetString( "fbiride1", fbiride1.ToString() );
			PlayerPrefs.SetString( "fbiride2", fbiride2.ToString() );
			PlayerPrefs.SetString( "fbiride3", fbiride3.ToString() );
			PlayerPrefs.SetString( "fbiride4", fbiride4.ToString() );
			PlayerPrefs.SetString( "fbiride5", fbiride5.ToString() );

			// Scales each pick by a fixed power of ten and overwrites the key. For example,
			// fbiride1 = 300 times 10^15 gives "300000000000000000". fbiride5 is multiplied by
			// 10^30, so its result needs BigInteger.
			tempfbiride1 = BigInteger.Parse( PlayerPrefs.GetString( "fbiride1" ) ) * BigInteger.Parse( "1000000000000000" );
			PlayerPrefs.SetString( "fbiride1", tempfbiride1.ToString() );

			tempfbiride2 = BigInteger.Parse( PlayerPrefs.GetString( "fbiride2" ) ) * BigInteger.Parse( "1000000000000000000" );
			PlayerPrefs.SetString( "fbiride2", tempfbiride2.ToString() );

			tempfbiride3 = BigInteger.Parse( PlayerPrefs.GetString( "fbiride3" ) ) * BigInteger.Parse( "1000000000000000000000" );
			PlayerPrefs.SetString( "fbiride3", tempfbiride3.ToString() );

			tempfbiride4 = BigInteger.Parse( PlayerPrefs.GetString( "fbiride4" ) ) * BigInteger.Parse( "1000000000000000000000000" );
			PlayerPrefs.SetString( "fbiride4", tempfbiride4.ToString() );

			tempfbiride5 = BigInteger.Parse( PlayerPrefs.GetString( "fbiride5" ) ) * BigInteger.Parse( "1000000000000000000000000000000" );
			PlayerPrefs.SetString( "fbiride5", tempfbiride5.ToString() );

			// Clears the bong total and, for indices 0 to 6, starts every bong price at 5 with its
			// percentage and bar at 0.
			PlayerPrefs.SetInt( "totalbongs", 0 );

			for( int i = 0; i < 7; i++ )
			{
				PlayerPrefs.SetInt( "bongPriceValue" + i, 5 );
				PlayerPrefs.SetInt( "bongPercentageValue" + i, 0 );
				PlayerPrefs.SetInt( "bongBarValue" + i, 0 );
			}


			// Bong copies of the territory and operation price tables. They use the same numbers
			// but separate keys, so editing one table leaves its twin unchanged.
			PlayerPrefs.SetString( "territoriesPriceBong0", "80" );
			PlayerPrefs.SetString( "territoriesPriceBong1", "400" );
			PlayerPrefs.SetString( "territoriesPriceBong2", "1600" );
			PlayerPrefs.SetString( "territoriesPriceBong3", "8000" );
			PlayerPrefs.SetString( "territoriesPriceBong4", "39000" );
			PlayerPrefs.SetString( "territoriesPriceBong5", "156000" );
			PlayerPrefs.SetString( "territoriesPriceBong6", "650000" );
			PlayerPrefs.SetString( "territoriesPriceBong7", "1620000" );
			PlayerPrefs.SetString( "territoriesPriceBong8", "3250000" );
			PlayerPrefs.SetString( "territoriesPriceBong9", "5200000" );
			PlayerPrefs.SetString( "territoriesPriceBong10", "48750000" );
			PlayerPrefs.SetString( "territoriesPriceBong11", "520000000" );
			PlayerPrefs.SetString( "territoriesPriceBong12", "7800000000" );
			PlayerPrefs.SetString( "territoriesPriceBong13", "650000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong14", "22000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong15", "96500000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong16", "1200000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong17", "26000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong18", "190000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong19", "590000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong20", "3480000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong21", "9990000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong22", "70000000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong23", "1550000000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong24", "4200000000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong25", "12000000000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong26", "144000000000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong27", "220000000000000000000000" );
			PlayerPrefs.SetString( "territoriesPriceBong28", "330000000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong0", "400" );
			PlayerPrefs.SetString( "operationsPriceBong1", "780" );
			PlayerPrefs.SetString( "operationsPriceBong2", "1200" );
			PlayerPrefs.SetString( "operationsPriceBong3", "6500" );
			PlayerPrefs.SetString( "operationsPriceBong4", "13200" );
			PlayerPrefs.SetString( "operationsPriceBong5", "50000" );
			PlayerPrefs.SetString( "operationsPriceBong6", "400000" );
			PlayerPrefs.SetString( "operationsPriceBong7", "4000000" );
			PlayerPrefs.SetString( "operationsPriceBong8", "15000000" );
			PlayerPrefs.SetString( "operationsPriceBong9", "80000000" );
			PlayerPrefs.SetString( "operationsPriceBong10", "3600000000" );
			PlayerPrefs.SetString( "operationsPriceBong11", "20000000000" );
			PlayerPrefs.SetString( "operationsPriceBong12", "130000000000" );
			PlayerPrefs.SetString( "operationsPriceBong13", "4000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong14", "80000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong15", "120000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong16", "4000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong17", "9000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong18", "36400000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong19", "226000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong20", "4770000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong21", "555000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong22", "600000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong23", "888000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong24", "7000000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong25", "8880000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong26", "90000000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong27", "266000000000000000000000" );
			PlayerPrefs.SetString( "operationsPriceBong28", "400000000000000000000000" );



			// Starts the prestige level at 1 and starts a 3600-second countdown on
			// CountDownTimer4. This depends on CountDownTimer4.instance being assigned by the time
			// this Start runs.
			PlayerPrefs.SetInt( "prestigelevel", 1 );
			CountDownTimer4.instance.counterValue = 3600;
			CountDownTimer4.instance.activatetimer = true;

			// The reset loops use different sizes: 29 slots for tempCustBtn and spinnumbercounts,
			// and 21 for spinnumbercount. Each loop must match the range its readers use.
			for( int i = 0; i < 29; i++ )
			{
				PlayerPrefs.SetInt( "tempCustBtn" + i, 0 );
			}

			for( int i = 0; i < 21; i++ )
			{
				PlayerPrefs.SetInt( "spinnumbercount" + i, 0 );
			}

			for( int i = 0; i < 29; i++ )
			{
				PlayerPrefs.SetInt( "spinnumbercounts" + i, 0 );
			}

			// Resets the bonus counters for money per second, operation capacity, operations per
			// hour and money per click. The operationCapacityplustwo and operationCapacityvalue
			// keys are also written again further down with the same value.
			PlayerPrefs.SetInt( "moneypersecondplusseventeen", 0 );
			PlayerPrefs.SetInt( "moneypersecondplusseven", 0 );
			PlayerPrefs.SetInt( "moneypersecondplustwo", 0 );
			PlayerPrefs.SetInt( "moneypersecondvalue", 0 );

			PlayerPrefs.SetInt( "operationCapacityplusseventeen", 0 );
			PlayerPrefs.SetInt( "operationCapacityplusseven", 0 );
			PlayerPrefs.SetInt( "operationCapacityplustwo", 0 );
			PlayerPrefs.SetInt( "operationCapacityvalue", 0 );

			PlayerPrefs.SetInt( "operationPerHourplusseventeen", 0 );
			PlayerPrefs.SetInt( "operationPerHourplusseven", 0 );
			PlayerPrefs.SetInt( "operationPerHourplustwo", 0 );
			PlayerPrefs.SetInt( "operationPerHourValue", 0 );

			PlayerPrefs.SetInt( "moneyperclickplusseventeen", 0 );
			PlayerPrefs.SetInt( "moneyperclickplusseven", 0 );
			PlayerPrefs.SetInt( "moneyperclickplustwo", 0 );
			PlayerPrefs.SetInt( "moneyperclickvalue", 0 );

			PlayerPrefs.SetInt( "operationperhourplusfour", 0 );
			PlayerPrefs.SetInt( "operationperhourplusthree", 0 );
			PlayerPrefs.SetInt( "operationperhourplustwo", 0 );
			PlayerPrefs.SetInt( "operationperhourvalue", 0 );

			PlayerPrefs.SetInt( "operationCapacityplusfive", 0 );
			PlayerPrefs.SetInt( "operationCapacityplusfour", 0 );
			PlayerPrefs.SetInt( "operationCapacityplusthree", 0 );
			PlayerPrefs.SetInt( "operationCapacityplustwo", 0 );
			PlayerPrefs.SetInt( "operationCapacityvalue", 0 );

			PlayerPrefs.SetInt( "viewforthenewuser", 1 );


			// Clears 36 prestige bong slots. The final value is kept as a string, like the other
			// amounts that can grow large.
			for( int i = 0; i < 36; i++ )
			{
				PlayerPrefs.SetInt( "prestigebongs" + i, 0 );
				PlayerPrefs.SetInt( "prestigebongvalue" + i, 0 );
				PlayerPrefs.SetString( "finalprestigebongvalue" + i, "0" );
			}

			// Starting local positions for movable objects 1 to 30. The key number is one higher
			// than the index used in the activateobjects loop near the end of Start.
			PlayerPrefs.SetFloat( "movableX1", -3f ); //default -3
			PlayerPrefs.SetFloat( "movableY1", 128f );  // default 128f
			PlayerPrefs.SetFloat( "movableX2", 303f ); //default 303f
			PlayerPrefs.SetFloat( "movableY2", 76f );  //default 76f
			PlayerPrefs.SetFloat( "movableX3", -130f );    //default - 130f
			PlayerPrefs.SetFloat( "movableY3", 112f  );   //default 112f
			PlayerPrefs.SetFloat( "movableX4", 156f );    // default 156f
			PlayerPrefs.SetFloat( "movableY4", 63f  ); //default 63f
			PlayerPrefs.SetFloat( "movableX5", 297f );  //default 297f
			PlayerPrefs.SetFloat( "movableY5", 275f );  //default 275f
			PlayerPrefs.SetFloat( "movableX6", -173f );  //default -173f
			PlayerPrefs.SetFloat( "movableY6", -204f );   //default -204f
			PlayerPrefs.SetFloat( "movableX7", -97f );   //default -97f
			PlayerPrefs.SetFloat( "movableY7", 359f );   //default 359f
			PlayerPrefs.SetFloat( "movableX8", -31f );      //default -31f
			PlayerPrefs.SetFloat( "movableY8", -200f );    //default -200f
			PlayerPrefs.SetFloat( "movableX9", -328f );    //default  -328 f
			PlayerPrefs.SetFloat( "movableY9", 254f );    //default 254f
			PlayerPrefs.SetFloat( "movableX10", 230f );   //default 230f
			PlayerPrefs.SetFloat( "movableY10", -115f );  //default -115f
			PlayerPrefs.SetFloat( "movableX11", 192f );    //default 192f
			PlayerPrefs.SetFloat( "movableY11", -19f ); //default -19f
			PlayerPrefs.SetFloat( "movableX12", 302f );      //default 302f
			PlayerPrefs.SetFloat( "movableY12", 367f );   //default 367f
			PlayerPrefs.SetFloat( "movableX13", 158f );      //default 158f
			PlayerPrefs.SetFloat( "movableY13", -202f);
			PlayerPrefs.SetFloat( "movableX14", 123f );     //default 123f
			PlayerPrefs.SetFloat( "movableY14", 150f );    //default 150f
			PlayerPrefs.SetFloat( "movableX15", 14f );    //default 14f
			PlayerPrefs.SetFloat( "movableY15", 9f );  //default 9f
			PlayerPrefs.SetFloat( "movableX16", -155f );   //default -155 f
			PlayerPrefs.SetFloat( "movableY16", 226f );   //default 226f
			PlayerPrefs.SetFloat( "movableX17", 111f );  //default 111f
			PlayerPrefs.SetFloat( "movableY17", 248f ); //default 248f
			PlayerPrefs.SetFloat( "movableX18", -238f );    //default -238f
			PlayerPrefs.SetFloat( "movableY18", 330f );    //default 330f
			PlayerPrefs.SetFloat( "movableX19", -73f );   //default -73f
			PlayerPrefs.SetFloat( "movableY19", -56f );    //default -56f
			PlayerPrefs.SetFloat( "movableX20", 160f );  //default 160f
			PlayerPrefs.SetFloat( "movableY20", 347f );     //default 347f
			PlayerPrefs.SetFloat( "movableX21", -23f );   //default -23f
			PlayerPrefs.SetFloat( "movableY21", 225f );  //default 225f
			PlayerPrefs.SetFloat( "movableX22", -334f );   //default -334f
			PlayerPrefs.SetFloat( "movableY22", 329f );   //default 329f
			PlayerPrefs.SetFloat( "movableX23", -219f );    //default -219f
			PlayerPrefs.SetFloat( "movableY23", -61f );    //default -61f
			PlayerPrefs.SetFloat( "movableX24", 230f );     //default 230f
			PlayerPrefs.SetFloat( "movableY24", 217f );     //default 217f
			PlayerPrefs.SetFloat( "movableX25", 326f );    //default 326f
			PlayerPrefs.SetFloat( "movableY25", -61f );  //default-61f
			PlayerPrefs.SetFloat( "movableX26", 26f );      //default 26f
			PlayerPrefs.SetFloat( "movableY26", 362f );     //default 362f
			PlayerPrefs.SetFloat( "movableX27", -230f );  //default -230f
			PlayerPrefs.SetFloat( "movableY27", 56f );   //default56f
			PlayerPrefs.SetFloat( "movableX28", 81f );    //default 81f
			PlayerPrefs.SetFloat( "movableY28", -97f );  //default -97f
			PlayerPrefs.SetFloat( "movableX29", -85f );   //default -85f
			PlayerPrefs.SetFloat( "movableY29", -140f );   //default -140f
			PlayerPrefs.SetFloat( "movableX30", -254f );   //default -254f
			PlayerPrefs.SetFloat( "movableY30", 143f );
			// Sets every movable object's stored x-scale to 1. The restore loop reads this back as
			// an int and uses it as localScale.x, so a stored value of -1 would mirror the object.
			PlayerPrefs.SetInt( "movableSC1", 1 );
			PlayerPrefs.SetInt( "movableSC2", 1 );
			PlayerPrefs.SetInt( "movableSC3", 1 );
			PlayerPrefs.SetInt( "movableSC4", 1 );
			PlayerPrefs.SetInt( "movableSC5", 1 );
			PlayerPrefs.SetInt( "movableSC6", 1 );
			PlayerPrefs.SetInt( "movableSC7", 1 );
			PlayerPrefs.SetInt( "movableSC8", 1 );
			PlayerPrefs.SetInt( "movableSC9", 1 );
			PlayerPrefs.SetInt( "movableSC10", 1 );
			PlayerPrefs.SetInt( "movableSC11", 1 );
			PlayerPrefs.SetInt( "movableSC12", 1 );
			PlayerPrefs.SetInt( "movableSC13", 1 );
			PlayerPrefs.SetInt( "movableSC14", 1 );
			PlayerPrefs.SetInt( "movableSC15", 1 );
			PlayerPrefs.SetInt( "movableSC16", 1 );
			PlayerPrefs.SetInt( "movableSC17", 1 );
			PlayerPrefs.SetInt( "movableSC18", 1 );
			PlayerPrefs.SetInt( "movableSC19", 1 );
			PlayerPrefs.SetInt( "movableSC20", 1 );
			PlayerPrefs.SetInt( "movableSC21", 1 );
			PlayerPrefs.SetInt( "movableSC22", 1 );
			PlayerPrefs.SetInt( "movableSC23", 1 );
			PlayerPrefs.SetInt( "movableSC24", 1 );
			PlayerPrefs.SetInt( "movableSC25", 1 );
			PlayerPrefs.SetInt( "movableSC26", 1 );
			PlayerPrefs.SetInt( "movableSC27", 1 );
			PlayerPrefs.SetInt( "movableSC28", 1 );
			PlayerPrefs.SetInt( "movableSC29", 1 );
			PlayerPrefs.SetInt( "movableSC30", 1 );

			// Starting draw depths for the movable objects. The restore loop assigns them to each
			// UIWidget's depth, so a higher number draws that object above lower ones.
			PlayerPrefs.SetInt( "movableLY1", 3 );
			PlayerPrefs.SetInt( "movableLY2", 2 );
			PlayerPrefs.SetInt( "movableLY3", 3 );
			PlayerPrefs.SetInt( "movableLY4", 2 );
			PlayerPrefs.SetInt( "movableLY5", 2 );
			PlayerPrefs.SetInt( "movableLY6", 2 );
			PlayerPrefs.SetInt( "movableLY7", 3 );
			PlayerPrefs.SetInt( "movableLY8", 2 );
			PlayerPrefs.SetInt( "movableLY9", 3 );
			PlayerPrefs.SetInt( "movableLY10", 2 );
			PlayerPrefs.SetInt( "movableLY11", 3 );
			PlayerPrefs.SetInt( "movableLY12", 2 );
			PlayerPrefs.SetInt( "movableLY13", 2 );
			PlayerPrefs.SetInt( "movableLY14", 2 );
			PlayerPrefs.SetInt( "movableLY15", 2 );
			PlayerPrefs.SetInt( "movableLY16", 2 );
			PlayerPrefs.SetInt( "movableLY17", 2 );
			PlayerPrefs.SetInt( "movableLY18", 3 );
			PlayerPrefs.SetInt( "movableLY19", 2 );
			PlayerPrefs.SetInt( "movableLY20", 2 );
			PlayerPrefs.SetInt( "movableLY21", 2 );
			PlayerPrefs.SetInt( "movableLY22", 2 );
			PlayerPrefs.SetInt( "movableLY23", 2 );
			PlayerPrefs.SetInt( "movableLY24", 3 );
			PlayerPrefs.SetInt( "movableLY25", 2 );
			PlayerPrefs.SetInt( "movableLY26", 2 );
			PlayerPrefs.SetInt( "movableLY27", 4 );
			PlayerPrefs.SetInt( "movableLY28", 2 );
			PlayerPrefs.SetInt( "movableLY29", 3 );
			PlayerPrefs.SetInt( "movableLY30", 3 );

			// The gate flags are written after every default above, so the block counts as done
			// only once all of its keys have been written.
			PlayerPrefs.SetString( "missionindicator", "0" );
			PlayerPrefs.SetInt( "runonlyonce", 1 );
			PlayerPrefs.SetInt( "runonlysecond", 1 );
		}

		// Runs only for a save that has runonlyonce set but not runonlysecond. A fresh install
		// sets both flags together at the end of the first-run block, so it skips this reset.
		if( PlayerPrefs.GetInt( "runonlyonce" ) == 1 && PlayerPrefs.GetInt( "runonlysecond" ) == 0 )
		{
			PlayerPrefs.SetString( "FBIscore", "0" );
			PlayerPrefs.SetInt( "runonlysecond", 1 );
		}

		// implementation of scenarios
		if( PlayerPrefs.GetInt( "runonlyonce" ) == 1 && PlayerPrefs.GetInt( "runonlysecond" ) == 1 && PlayerPrefs.GetInt( "runonlythird" ) == 0 )
		{
			// Runs once, gated by runonlythird. It reads current progress and sets each mission
			// task flag whose condition is already met, writing two keys for each task. The
			// BigInteger.Parse calls need level keys written by the first-run block; an absent or
			// non-numeric value throws and stops the rest of Start.
			if( BigInteger.Parse( PlayerPrefs.GetString( "territoriesLevel0" ) ) >= 5 )
			{
				PlayerPrefs.SetInt( "completedmission2task2", 1 );
				PlayerPrefs.SetInt( "completed4", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "territoriesLevel0" ) ) >= 10 )
			{
				PlayerPrefs.SetInt( "completedmission3task2", 1 );
				PlayerPrefs.SetInt( "completed7", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "territoriesLevel1" ) ) >= 5 )
			{
				PlayerPrefs.SetInt( "completedmission3task3", 1 );
				PlayerPrefs.SetInt( "completed8", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "territoriesLevel2" ) ) >= 5 )
			{
				PlayerPrefs.SetInt( "completedmission4task1", 1 );
				PlayerPrefs.SetInt( "completed9", 1 );

			}
			if( PlayerPrefs.GetInt( "LocalHippyClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission5task3", 1 );
				PlayerPrefs.SetInt( "completed14", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel8" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission8task3", 1 );
				PlayerPrefs.SetInt( "completed23", 1 );

			}
			if( PlayerPrefs.GetInt( "ThrusterClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission9task2", 1 );
				PlayerPrefs.SetInt( "completed25", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel11" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission10task2", 1 );
				PlayerPrefs.SetInt( "completed28", 1 );

			}
			if( PlayerPrefs.GetInt( "BagmanClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission11task3", 1 );
				PlayerPrefs.SetInt( "completed32", 1 );

			}
			if( PlayerPrefs.GetInt( "SchwagDealerClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission12task3", 1 );
				PlayerPrefs.SetInt( "completed35", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel16" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission15task1", 1 );
				PlayerPrefs.SetInt( "completed42", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel17" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission16task3", 1 );
				PlayerPrefs.SetInt( "completed47", 1 );

			}
			if( PlayerPrefs.GetInt( "EliteSalesmanClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission17task3", 1 );
				PlayerPrefs.SetInt( "completed50", 1 );

			}

			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel19" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission18task2", 1 );
				PlayerPrefs.SetInt( "completed52", 1 );

			}
			if( PlayerPrefs.GetInt( "FriendlyStrangerClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission19task1", 1 );
				PlayerPrefs.SetInt( "completed54", 1 );

			}
			if( PlayerPrefs.GetInt( "SmallTimeGrowerClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission20task1", 1 );
				PlayerPrefs.SetInt( "completed57", 1 );

			}
			// EliteGrowerClick and, further down, HighRollerClick need at least 3 clicks. Every
			// other click counter here needs only 1.
			if( PlayerPrefs.GetInt( "EliteGrowerClick" ) >= 3 )
			{
				PlayerPrefs.SetInt( "completedmission21task2", 1 );
				PlayerPrefs.SetInt( "completed61", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel21" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission22task2", 1 );
				PlayerPrefs.SetInt( "completed64", 1 );

			}
			if( PlayerPrefs.GetInt( "HustlerClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission23task2", 1 );
				PlayerPrefs.SetInt( "completed67", 1 );

			}
			if( PlayerPrefs.GetInt( "VeteranClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission24task3", 1 );
				PlayerPrefs.SetInt( "completed71", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel26" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission27task3", 1 );
				PlayerPrefs.SetInt( "completed80", 1 );

			}
			if( PlayerPrefs.GetInt( "HighRollerClick" ) >= 3 )
			{
				PlayerPrefs.SetInt( "completedmission28task2", 1 );
				PlayerPrefs.SetInt( "completed82", 1 );

			}
			if( PlayerPrefs.GetInt( "ProfessionalClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission29task2", 1 );
				PlayerPrefs.SetInt( "completed85", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "territoriesLevel25" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission30task2", 1 );
				PlayerPrefs.SetInt( "completed88", 1 );

			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel27" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission31task3", 1 );
				PlayerPrefs.SetInt( "completed92", 1 );

			}
			if( PlayerPrefs.GetInt( "MainstreamSellerClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission32task2", 1 );
				PlayerPrefs.SetInt( "completed94", 1 );

			}
			if( PlayerPrefs.GetInt( "DrugTraffickerClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission32task3", 1 );
				PlayerPrefs.SetInt( "completed95", 1 );

			}
			if( PlayerPrefs.GetInt( "DopePeddlerClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission33task2", 1 );
				PlayerPrefs.SetInt( "completed97", 1 );
			}
			if( PlayerPrefs.GetInt( "FullTimeSupplierClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission34task2", 1 );
				PlayerPrefs.SetInt( "completed100", 1 );
			}
			if( PlayerPrefs.GetInt( "KingpinClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission35task3", 1 );
				PlayerPrefs.SetInt( "completed104", 1 );
			}
			if( BigInteger.Parse( PlayerPrefs.GetString( "operationsLevel28" ) ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission36task2", 1 );
				PlayerPrefs.SetInt( "completed106", 1 );
			}
			if( PlayerPrefs.GetInt( "DrugLordClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission36task3", 1 );
				PlayerPrefs.SetInt( "completed107", 1 );
			}
			if( PlayerPrefs.GetInt( "DrugBaronClick" ) >= 1 )
			{
				PlayerPrefs.SetInt( "completedmission37task2", 1 );
				PlayerPrefs.SetInt( "completed109", 1 );
			}

			// Setting this flag stops the backfill from running again, even if more progress is
			// made later.
			PlayerPrefs.SetInt( "runonlythird", 1 );
		}


		// Called only after all of the default and backfill steps above, so it sees a fully
		// written set of keys.
		earthPropObjects();

		// implementation of display money

		if( PlayerPrefs.GetString( "gamescore" ).Length <= 6 )
		{
			// The string length stands in for the size of the balance: six characters or fewer (up
			// to 999999) go through CalculationBelow, and longer strings go through Calculations.
			// The starting "15000" has five characters, so it takes the first path.
			gameScoreLabel.text = "$ " + CalculationBelow( PlayerPrefs.GetString( "gamescore" ) ); //implementation of units here..

		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations( PlayerPrefs.GetString( "gamescore" ) ); //implementation of units here..

		}

		// implementation of levels

		gameLevelLabel.text = PlayerPrefs.GetInt( "gamelevel" ).ToString();

		// all territorie labels



		commonlabelterritoryvalues();

		// These label refreshes come after the level label and read the territory, operation and
		// reputation keys seeded above, so they must stay below the first-run block.
		commonlabeloperationvalues();

		commonlabelterrotriesvalues();

		// This array and the one below list the same IDs in the same order. They are passed as the
		// two ID arguments of the product-data request.
		string[] arrayproductid = new string[]{ "com.themivator.diamondmerchant.500coins", "com.themivator.diamondmerchant.3000coins",
			"com.themivator.diamondmerchant.1000coins", "com.themivator.diamondmerchant.8000coins",
			"com.themivator.diamondmerchant.25000coins", "autoclickerforeverdiamondtycoon","doublebalancediamondtycoon",
			"doublemoneyperseconddiamondtycoon", "com.themivator.diamondmerchant.removeads","starterpackdiamondtycoon",
			"bestdealpackdiamondtycoon", "fivepcswildcarddiamondtycoon", "twentypcswildcarddiamondtycoon", "unlockallbuildingsdiamondtycoon",
			"ultrabestdealdiamondtycoonbf","ultradoubledealdiamondtycoonbf","ultrastarterpackdiamondtycoonbf",
			"bestdealnoautoclickerdiamondtycoon", "starterpacknoautoclickerdiamondtycoon", "starterpack50offdiamondtycoon",
			"bestdealpackdiamondtycoon50off", "starterpack50offnacdiamondtycoon", "bestdealpackdiamondtycoon50offnac",
			"ultradoubledealdiamondtycoon", "sweetdealdiamondtycoon", "crazydealdiamondtycoon" };

		string[] arraysku = new string[]{ "com.themivator.diamondmerchant.500coins", "com.themivator.diamondmerchant.3000coins",
			"com.themivator.diamondmerchant.1000coins", "com.themivator.diamondmerchant.8000coins",
			"com.themivator.diamondmerchant.25000coins", "autoclickerforeverdiamondtycoon","doublebalancediamondtycoon",
			"doublemoneyperseconddiamondtycoon", "com.themivator.diamondmerchant.removeads","starterpackdiamondtycoon",
			"bestdealpackdiamondtycoon", "fivepcswildcarddiamondtycoon", "twentypcswildcarddiamondtycoon", "unlockallbuildingsdiamondtycoon",
			"ultrabestdealdiamondtycoonbf","ultradoubledealdiamondtycoonbf","ultrastarterpackdiamondtycoonbf",
			"bestdealnoautoclickerdiamondtycoon", "starterpacknoautoclickerdiamondtycoon", "starterpack50offdiamondtycoon",
			"bestdealpackdiamondtycoon50off", "starterpack50offnacdiamondtycoon", "bestdealpackdiamondtycoon50offnac",
			"ultradoubledealdiamondtycoon", "sweetdealdiamondtycoon", "crazydealdiamondtycoon" };

		// The callback only logs the returned product list. Nothing in Start waits for it or uses
		// its result.
		IAP.requestProductData( arraysku, arrayproductid, new System.Action<List<IAPProduct>>( ( productList ) =>
			{
				Prime31.Utils.logObject( productList );
			} ) );

		// The ad SDK is initialized only if the platform supports it and it is not already set up,
		// so running Start again does not initialize it a second time.
		if( Advertisement.isSupported && !Advertisement.isInitialized )
		{
			Advertisement.Initialize( "YOUR_UNITY_ADS_GAME_ID" );
		}

		FlurryAnalytics.startSession( "YOUR_FLURRY_API_KEY", true );

		int counter = PlayerPrefs.GetInt( "missionNexttimerbuffer" );

		// IAP.init runs after the product-data request above; the two calls happen in this order.
		IAP.init( "YOUR_GOOGLE_PLAY_PUBLIC_KEY" );

		// Interstitials are requested, and the waitforadmob(5) coroutine started, only while
		// purchasednoads is 0. Rewarded ads are requested whether or not ads were removed.
		if( PlayerPrefs.GetInt( "purchasednoads" ) == 0 )
		{
			AdMob.requestInterstitial( "YOUR_ADMOB_INTERSTITIAL_UNIT_ID_1", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID_2" );
			StartCoroutine( waitforadmob( 5 ) );
		}
		AdMob.requestRewardBasedAd( "YOUR_ADMOB_REWARDED_UNIT_ID_1", "YOUR_ADMOB_REWARDED_UNIT_ID_2" );
		// rewardBasedAdRewardedUserEvent handles the rewarded-ad callback. The subscription is
		// added each time Start runs.
		AdMob.rewardBasedAdRewardedEvent += rewardBasedAdRewardedUserEvent;

		// This counts launches. The offer first appears on the second launch. The one-time flag is
		// set once it has been shown, and CountDownTimerRoom3 clears it when the two-day timer ends.
		int showspecialdeal = PlayerPrefs.GetInt( "specialdealoffer" ) + 1;
		// The launch count is written first and then read back by the check. For example, the
		// first launch goes from 0 to 1 and shows nothing; the second goes from 1 to 2 and shows
		// the popup if specialdealofferonetime is still 0. The count keeps rising on later
		// launches.
		PlayerPrefs.SetInt( "specialdealoffer", showspecialdeal );
		if( PlayerPrefs.GetInt( "specialdealoffer" ) >= 2 && PlayerPrefs.GetInt( "specialdealofferonetime" ) == 0 )
		{
			specialDealPopup.SetActive( true );

			// specialdealoffercloseonce picks the deal variant for values 0 to 3. Any other value
			// still shows the popup, but none of these branches changes deal1 to deal4.
			if( PlayerPrefs.GetInt( "specialdealoffercloseonce" ) == 0 )
			{
				// SystemInfo.systemMemorySize is in megabytes. Devices with more than 1900 get the
				// "normal" variants, and the rest get the "noauto" ones.
				if( SystemInfo.systemMemorySize > 1900 )
				{
					deal1.SetActive( true );
					deal2.SetActive( false );
					deal3.SetActive( false );
					deal4.SetActive( false );
					deal1normal.SetActive( true );
					deal1noauto.SetActive( false );
					specialDealLabel.text = "Two Special Deals !";
				}
				else
				{
					deal1.SetActive( true );
					deal2.SetActive( false );
					deal3.SetActive( false );
					deal4.SetActive( false );
					deal1normal.SetActive( false );
					deal1noauto.SetActive( true );
					specialDealLabel.text = "Two Special Deals !";
				}

			}
			else if( PlayerPrefs.GetInt( "specialdealoffercloseonce" ) == 1 )
			{
				deal1.SetActive( false );
				// Checks go from the most purchases to the fewest. For example, with
				// bestdealBrought 1, starterpackBrought 0 and 3000 MB of memory, this shows deal2
				// with deal2normal and deal21normal moved to (0, -170, 0).
				if( PlayerPrefs.GetInt( "bestdealBrought" ) == 1 && PlayerPrefs.GetInt( "starterpackBrought" ) == 1 && PlayerPrefs.GetInt( "autoclickerlifeonce" ) == 1 )
				{
					deal2.SetActive( false );
					deal3.SetActive( false );
					deal4.SetActive( true );
					specialDealLabel.text = "Special Deal !";
				}
				else if( PlayerPrefs.GetInt( "bestdealBrought" ) == 1 && PlayerPrefs.GetInt( "starterpackBrought" ) == 1 )
				{
					deal2.SetActive( false );
					deal3.SetActive( true );
					deal4.SetActive( false );
					deal31.SetActive( false );
					deal32.SetActive( true );
					deal32.transform.localPosition = new UnityEngine.Vector3( 0, -170, 0 );
					specialDealLabel.text = "Special Deal !";
				}
				else if( PlayerPrefs.GetInt( "bestdealBrought" ) == 1 )
				{
					if( SystemInfo.systemMemorySize > 1900 )
					{
						deal2.SetActive( true );
						deal3.SetActive( false );
						deal4.SetActive( false );
						deal2normal.SetActive( true );
						deal2noauto.SetActive( false );
						deal21normal.SetActive( true );
						deal22normal.SetActive( false );
						deal21normal.transform.localPosition = new UnityEngine.Vector3( 0, -170, 0 );
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						deal2.SetActive( true );
						deal3.SetActive( false );
						deal4.SetActive( false );
						deal2normal.SetActive( false );
						deal2noauto.SetActive( true );
						deal21noauto.SetActive( true );
						deal22noauto.SetActive( false );
						deal21noauto.transform.localPosition = new UnityEngine.Vector3( 0, -170, 0 );
						specialDealLabel.text = "Special Deal !";
					}
				}
				else if( PlayerPrefs.GetInt( "starterpackBrought" ) == 1 )
				{
					if( SystemInfo.systemMemorySize > 1900 )
					{
						deal2.SetActive( true );
						deal3.SetActive( false );
						deal4.SetActive( false );
						deal2normal.SetActive( true );
						deal2noauto.SetActive( false );
						deal21normal.SetActive( false );
						deal22normal.SetActive( true );
						deal22normal.transform.localPosition = new UnityEngine.Vector3( 0, -170, 0 );
						specialDealLabel.text = "Special Deal !";
					}
					else
					{
						deal2.SetActive( true );
						deal3.SetActive( false );
						deal4.SetActive( false );
						deal2normal.SetActive( false );
						deal2noauto.SetActive( true );
						deal21noauto.SetActive( false );
						deal22noauto.SetActive( true );
						deal22noauto.transform.localPosition = new UnityEngine.Vector3( 0, -170, 0 );
						specialDealLabel.text = "Special Deal !";
					}
				}
				else
				{
					if( SystemInfo.systemMemorySize > 1900 )
					{
						deal2.SetActive( true );
						deal3.SetActive( false );
						deal4.SetActive( false );
						deal2normal.SetActive( true );
						deal2noauto.SetActive( false );
						specialDealLabel.text = "Two Special Deals !";
					}
					else
					{
						deal2.SetActive( true );
						deal3.SetActive( false );
						deal4.SetActive( false );
						deal2normal.SetActive( false );
						deal2noauto.SetActive( true );
						specialDealLabel.text = "Two Special Deals !";
					}
				}
			}
			else if( PlayerPrefs.GetInt( "specialdealoffercloseonce" ) == 2 )
			{
				deal1.SetActive( false );
				deal2.SetActive( false );
				// The same all-three-bought case as above shows deal4. Otherwise, having
				// bestdealBrought shows deal3 with only deal32 on devices above 1900 MB, or deal4
				// on smaller ones.
				if( PlayerPrefs.GetInt( "bestdealBrought" ) == 1 && PlayerPrefs.GetInt( "starterpackBrought" ) == 1 && PlayerPrefs.GetInt( "autoclickerlifeonce" ) == 1 )
				{
					deal2.SetActive( false );
					deal3.SetActive( false );
					deal4.SetActive( true );
					specialDealLabel.text = "Special Deal !";
				}
				else if( PlayerPrefs.GetInt( "bestdealBrought" ) == 1 )
				{
					if( SystemInfo.systemMemorySize > 1900 )
					{
						deal2.SetActive( false );
						deal3.SetActive( true );
						deal4.SetActive( false );
						deal31.SetActive( false );
						deal32.SetActive( true );
						specialDealLabel.text = "Special Deal !";
						deal32.transform.localPosition = new UnityEngine.Vector3( 0, -170, 0 );

					}
					else
					{

						deal2.SetActive( false );
						deal3.SetActive( false );
						deal4.SetActive( true );
						specialDealLabel.text = "Special Deal !";
					}
				}
				else if( SystemInfo.systemMemorySize > 1900 )
				{

					deal2.SetActive( false );
					deal3.SetActive( true );
					deal4.SetActive( false );
					deal31.SetActive( true );
					deal32.SetActive( true );
					specialDealLabel.text = "Two Special Deals !";
				}
				else
				{
					deal2.SetActive( false );
					deal3.SetActive( false );
					deal4.SetActive( true );
					specialDealLabel.text = "Special Deal !";
				}

			}
			else if( PlayerPrefs.GetInt( "specialdealoffercloseonce" ) == 3 )
			{
				// At stage 3, only deal4 is shown, whatever has been bought.
				deal1.SetActive( false );
				deal2.SetActive( false );
				deal3.SetActive( false );
				deal4.SetActive( true );
				specialDealLabel.text = "Special Deal !";
			}

			commonClick();
			// Keeps the popup from opening on later launches until specialdealofferonetime is set
			// back to 0 elsewhere.
			PlayerPrefs.SetInt( "specialdealofferonetime", 1 );
		}

		// Shows specialDealObject only while specialfoodtimer is positive. A missing key reads as
		// 0, so the object starts hidden.
		if( PlayerPrefs.GetInt( "specialfoodtimer" ) <= 0 )
		{
			specialDealObject.SetActive( false );
		}
		else
		{
			specialDealObject.SetActive( true );
		}

		for( int s = 0; s < activateobjects.Length; s++ )
		{

			// Index s reads keys numbered s + 1. For example, s = 0 reads movableX1, movableY1,
			// movableSC1 and movableLY1, giving position (-3, 128, 0), scale (1, 1, 1) and depth 3
			// with the default values.
			activateobjects[s].transform.localPosition = new UnityEngine.Vector3( PlayerPrefs.GetFloat( "movableX" + (s + 1) ), PlayerPrefs.GetFloat( "movableY" + (s + 1) ), 0f );
			activateobjects[s].transform.localScale = new UnityEngine.Vector3( PlayerPrefs.GetInt( "movableSC" + (s + 1) ), 1, 1 );
			activateobjects[s].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt( "movableLY" + (s + 1) );
			// Colliders start off, so the restored objects do not respond to input until something
			// enables them.
			activateobjects[s].transform.GetComponent<BoxCollider>().enabled = false;

			// Caches the stored values so other code can read them without going back to
			// PlayerPrefs. Each temp array must be at least as long as activateobjects.
			tempmovableLY[s] = PlayerPrefs.GetInt( "movableLY" + (s + 1) );
			tempmovableSC[s] = PlayerPrefs.GetInt( "movableSC" + (s + 1) );
			tempmovableX[s] = PlayerPrefs.GetFloat( "movableX" + (s + 1) );
			tempmovableY[s] = PlayerPrefs.GetFloat( "movableY" + (s + 1) );


		}

		// Each object carries its own DragMove component type, so the lines are written out one by
		// one. This uses indices 0 to 29, so activateobjects needs at least 30 entries or this
		// throws.
		activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
		activateobjects[1].transform.GetComponent<DragMove2>().enabled = false;
		activateobjects[2].transform.GetComponent<DragMove3>().enabled = false;
		activateobjects[3].transform.GetComponent<DragMove4>().enabled = false;
		activateobjects[4].transform.GetComponent<DragMove5>().enabled = false;
		activateobjects[5].transform.GetComponent<DragMove6>().enabled = false;
		activateobjects[6].transform.GetComponent<DragMove7>().enabled = false;
		activateobjects[7].transform.GetComponent<DragMove8>().enabled = false;
		activateobjects[8].transform.GetComponent<DragMove9>().enabled = false;
		activateobjects[9].transform.GetComponent<DragMove10>().enabled = false;
		activateobjects[10].transform.GetComponent<DragMove11>().enabled = false;
		activateobjects[11].transform.GetComponent<DragMove12>().enabled = false;
		activateobjects[12].transform.GetComponent<DragMove13>().enabled = false;
		activateobjects[13].transform.GetComponent<DragMove14>().enabled = false;
		activateobjects[14].transform.GetComponent<DragMove15>().enabled = false;
		activateobjects[15].transform.GetComponent<DragMove16>().enabled = false;
		activateobjects[16].transform.GetComponent<DragMove17>().enabled = false;
		activateobjects[17].transform.GetComponent<DragMove18>().enabled = false;
		activateobjects[18].transform.GetComponent<DragMove19>().enabled = false;
		activateobjects[19].transform.GetComponent<DragMove20>().enabled = false;
		activateobjects[20].transform.GetComponent<DragMove21>().enabled = false;
		activateobjects[21].transform.GetComponent<DragMove22>().enabled = false;
		activateobjects[22].transform.GetComponent<DragMove23>().enabled = false;
		activateobjects[23].transform.GetComponent<DragMove24>().enabled = false;
		activateobjects[24].transform.GetComponent<DragMove25>().enabled = false;
		activateobjects[25].transform.GetComponent<DragMove26>().enabled = false;
		activateobjects[26].transform.GetComponent<DragMove27>().enabled = false;
		activateobjects[27].transform.GetComponent<DragMove28>().enabled = false;
		activateobjects[28].transform.GetComponent<DragMove29>().enabled = false;
		activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;

		// Starts missionPopupClose with an argument of 3 before the ironSource SDK is initialized
		// below.
		StartCoroutine( missionPopupClose( 3 ) );
		// Initializes ironSource for rewarded video, interstitial, offerwall and banner, then
		// calls validateIntegration.
		IronSource.Agent.init( "YOUR_IRONSOURCE_APP_KEY", IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.INTERSTITIAL, IronSourceAdUnits.OFFERWALL, IronSourceAdUnits.BANNER );
		IronSource.Agent.validateIntegration();

		// The FBI flags are checked only once the first-run block has completed.
		if( PlayerPrefs.GetInt( "runonlyonce" ) == 1 )
		{
			// trackfbi shows scene 1 and the wait popup. Each of trackfbi1 to trackfbi5 shows
			// scene 2 and calls CommonFbiClicks with its own number. The checks are independent
			// ifs, so several set flags all run in order and the last one's scene settings are
			// what remain.
			if( PlayerPrefs.GetInt( "trackfbi" ) == 1 )
			{
				fbi.SetActive( true );
				fbiScene1.SetActive( true );
				fbiScene2.SetActive( false );
				fbiScene3.SetActive( false );
				FBIwaitPopUp.SetActive( true );

			}
			if( PlayerPrefs.GetInt( "trackfbi1" ) == 1 )
			{
				fbi.SetActive( true );
				fbiScene1.SetActive( false );
				fbiScene2.SetActive( true );
				fbiScene3.SetActive( false );
				CommonFbiClicks( 1 );

			}
			if( PlayerPrefs.GetInt( "trackfbi2" ) == 1 )
			{
				fbi.SetActive( true );
				fbiScene1.SetActive( false );
				fbiScene2.SetActive( true );
				fbiScene3.SetActive( false );
				CommonFbiClicks( 2 );

			}
			if( PlayerPrefs.GetInt( "trackfbi3" ) == 1 )
			{
				fbi.SetActive( true );
				fbiScene1.SetActive( false );
				fbiScene2.SetActive( true );
				fbiScene3.SetActive( false );
				CommonFbiClicks( 3 );

			}
			if( PlayerPrefs.GetInt( "trackfbi4" ) == 1 )
			{
				fbi.SetActive( true );
				fbiScene1.SetActive( false );
				fbiScene2.SetActive( true );
				fbiScene3.SetActive( false );
				CommonFbiClicks( 4 );

			}
			if( PlayerPrefs.GetInt( "trackfbi5" ) == 1 )
			{
				fbi.SetActive( true );
				fbiScene1.SetActive( false );
				fbiScene2.SetActive( true );
				fbiScene3.SetActive( false );
				CommonFbiClicks( 5 );

			}
		}



	}



}
