/*
 * Lays out the leaderboard rows by the stored score. It reads the "gamescore" PlayerPrefs string,
 * parses it as a BigInteger, and tests it against a chain of fixed thresholds in descending order
 * to find the rank of the row at index 60. Rows ahead of that rank keep their index order, row 60
 * is slotted in, and the rows after it move down one place. Every slot is 140 units below the one
 * before it and carries a "# n" label. Once the rows are placed, the UICenterOnChildfunction
 * coroutine is started.
 */
using UnityEngine;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Both LeaderBoardObjects and leaderBoardRankLabels must hold at least 61 entries, because
	/// every threshold branch uses index 60 directly. The final branch walks
	/// LeaderBoardObjects.Length and reads the labels at the same index. Each condition parses the
	/// stored string again, so a value that is not an integer makes BigInteger.Parse throw a
	/// FormatException at the first check, before any row moves and before the coroutine starts.
	/// </summary>
	private void leaderBoardCalculation()
	{
		// Top tier. The conditions go from the largest threshold down and use >=, so the first one
		// that holds is the best rank the score reaches, and the checks below it are not
		// evaluated.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820100000000000000000000000000000000000000000000"))
		{
			// Rank 1 uses slot 0, y = 0, the top of the list.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, 0f, 0f);
			this.leaderBoardRankLabels[60].text = "# 1";
			// With row 60 in first place, each other row drops by one slot. Row i goes to y = -140
			// * (i + 1) with label i + 2, so row 0 reads "# 2" at -140 and row 59 reads "# 61" at
			// -8400.
			for (int i = 0; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25470000000000000000000000000000000000000000"))
		{
			// Second tier: one row stays ahead of row 60. The loop runs only for i = 0, so row 0
			// keeps "# 1" at y = 0.
			for (int i = 0; i < 1; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Row 60 takes slot 1: y = -140 * 1 = -140, labelled "# 2".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -140f, 0f);
			this.leaderBoardRankLabels[60].text = "# 2";
			// Rows 1 to 59 shift down a slot, so row 1 lands at -280 as "# 3". Every tier below
			// follows this pattern: with k rows ahead, rows 0 to k-1 hold ranks 1 to k, row 60
			// sits at -140k as rank k+1, and rows k to 59 take ranks k+2 to 61.
			for (int i = 1; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1460000000000000000000000000000000"))
		{
			// k = 2: rows 0 and 1 keep "# 1" at 0 and "# 2" at -140.
			for (int i = 0; i < 2; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 2: -140 * 2 = -280, so row 60 reads "# 3".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -280f, 0f);
			this.leaderBoardRankLabels[60].text = "# 3";
			// The loop starts at 2 so that rows 0 and 1, already placed, are not overwritten. Row
			// 2 moves to -420 as "# 4".
			for (int i = 2; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
		{
			// k = 3: rows 0 to 2 keep ranks 1 to 3.
			for (int i = 0; i < 3; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -140 * 3 = -420 gives row 60 the fourth slot.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -420f, 0f);
			this.leaderBoardRankLabels[60].text = "# 4";
			// Row 3 is pushed from its own slot, -420, to -560 and reads "# 5".
			for (int i = 3; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25070000000000000000000000000000"))
		{
			// k = 4. This threshold is just under half of the one above it, and the ranks still
			// step by one.
			for (int i = 0; i < 4; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 4: y = -560, rank 5.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -560f, 0f);
			this.leaderBoardRankLabels[60].text = "# 5";
			for (int i = 4; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12300000000000000000000000000000"))
		{
			// k = 5: rows 0 to 4 keep ranks 1 to 5, from y = 0 to -560.
			for (int i = 0; i < 5; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -700 = -140 * 5, so row 60 reads "# 6".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -700f, 0f);
			this.leaderBoardRankLabels[60].text = "# 6";
			for (int i = 5; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1250000000000000000000000000000"))
		{
			// k = 6: rows 0 to 5 stay ahead of row 60.
			for (int i = 0; i < 6; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 6, y = -840, rank 7.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -840f, 0f);
			this.leaderBoardRankLabels[60].text = "# 7";
			for (int i = 6; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
		{
			// k = 7: rows 0 to 6 keep their own slots.
			for (int i = 0; i < 7; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -980 = -140 * 7, so row 60 reads "# 8".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -980f, 0f);
			this.leaderBoardRankLabels[60].text = "# 8";
			for (int i = 7; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("280000000000000000000"))
		{
			// k = 8. This threshold is far below the one above it, since the scale of the tiers
			// narrows sharply here.
			for (int i = 0; i < 8; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 8: y = -1120, "# 9".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -1120f, 0f);
			this.leaderBoardRankLabels[60].text = "# 9";
			for (int i = 8; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("150000000000"))
		{
			// k = 9: a score of at least 150,000,000,000 places row 60 behind rows 0 to 8.
			for (int i = 0; i < 9; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 9, y = -1260, two-digit label "# 10".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -1260f, 0f);
			this.leaderBoardRankLabels[60].text = "# 10";
			for (int i = 9; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("77100000000"))
		{
			// k = 10: a score of at least 77,100,000,000.
			for (int i = 0; i < 10; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -1400 = -140 * 10, rank 11.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -1400f, 0f);
			this.leaderBoardRankLabels[60].text = "# 11";
			for (int i = 10; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("64000000000"))
		{
			// k = 11: a score of at least 64,000,000,000.
			for (int i = 0; i < 11; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 11: -1540, "# 12".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -1540f, 0f);
			this.leaderBoardRankLabels[60].text = "# 12";
			for (int i = 11; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("53800000000"))
		{
			// k = 12: a score of at least 53,800,000,000.
			for (int i = 0; i < 12; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -1680 = -140 * 12, rank 13.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -1680f, 0f);
			this.leaderBoardRankLabels[60].text = "# 13";
			for (int i = 12; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("46000000000"))
		{
			// k = 13: a score of at least 46,000,000,000.
			for (int i = 0; i < 13; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 13: -1820, "# 14".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -1820f, 0f);
			this.leaderBoardRankLabels[60].text = "# 14";
			for (int i = 13; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40600000000"))
		{
			// k = 14: a score of at least 40,600,000,000.
			for (int i = 0; i < 14; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -1960 = -140 * 14, rank 15.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -1960f, 0f);
			this.leaderBoardRankLabels[60].text = "# 15";
			for (int i = 14; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35000000000"))
		{
			// k = 15: a score of at least 35,000,000,000.
			for (int i = 0; i < 15; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 15: -2100, "# 16".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -2100f, 0f);
			this.leaderBoardRankLabels[60].text = "# 16";
			for (int i = 15; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("32400000000"))
		{
			// k = 16: a score of at least 32,400,000,000.
			for (int i = 0; i < 16; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -2240 = -140 * 16, rank 17.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -2240f, 0f);
			this.leaderBoardRankLabels[60].text = "# 17";
			for (int i = 16; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("29900000000"))
		{
			// k = 17: a score of at least 29,900,000,000.
			for (int i = 0; i < 17; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 17: -2380, "# 18".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -2380f, 0f);
			this.leaderBoardRankLabels[60].text = "# 18";
			for (int i = 17; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25800000000"))
		{
			// k = 18: a score of at least 25,800,000,000.
			for (int i = 0; i < 18; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -2520 = -140 * 18, rank 19.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -2520f, 0f);
			this.leaderBoardRankLabels[60].text = "# 19";
			for (int i = 18; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
		{
			// k = 19: a score of at least 21,600,000,000.
			for (int i = 0; i < 19; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 19: -2660, "# 20".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -2660f, 0f);
			this.leaderBoardRankLabels[60].text = "# 20";
			for (int i = 19; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20100000000"))
		{
			// k = 20: a score of at least 20,100,000,000.
			for (int i = 0; i < 20; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -2800 = -140 * 20, rank 21.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -2800f, 0f);
			this.leaderBoardRankLabels[60].text = "# 21";
			for (int i = 20; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18100000000"))
		{
			// k = 21: a score of at least 18,100,000,000.
			for (int i = 0; i < 21; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 21: -2940, "# 22".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -2940f, 0f);
			this.leaderBoardRankLabels[60].text = "# 22";
			for (int i = 21; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17400000000"))
		{
			// k = 22: a score of at least 17,400,000,000.
			for (int i = 0; i < 22; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -3080 = -140 * 22, rank 23.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -3080f, 0f);
			this.leaderBoardRankLabels[60].text = "# 23";
			for (int i = 22; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("14700000000"))
		{
			// k = 23: a score of at least 14,700,000,000.
			for (int i = 0; i < 23; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 23: -3220, "# 24".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -3220f, 0f);
			this.leaderBoardRankLabels[60].text = "# 24";
			for (int i = 23; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13900000000"))
		{
			// k = 24: a score of at least 13,900,000,000.
			for (int i = 0; i < 24; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -3360 = -140 * 24, rank 25.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -3360f, 0f);
			this.leaderBoardRankLabels[60].text = "# 25";
			for (int i = 24; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12400000000"))
		{
			// k = 25: a score of at least 12,400,000,000.
			for (int i = 0; i < 25; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 25: -3500, "# 26".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -3500f, 0f);
			this.leaderBoardRankLabels[60].text = "# 26";
			for (int i = 25; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11200000000"))
		{
			// k = 26: a score of at least 11,200,000,000.
			for (int i = 0; i < 26; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -3640 = -140 * 26, rank 27.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -3640f, 0f);
			this.leaderBoardRankLabels[60].text = "# 27";
			for (int i = 26; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10300000000"))
		{
			// k = 27: a score of at least 10,300,000,000. This is the last threshold with eleven
			// digits.
			for (int i = 0; i < 27; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 27: -3780, "# 28".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -3780f, 0f);
			this.leaderBoardRankLabels[60].text = "# 28";
			for (int i = 27; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("9200000000"))
		{
			// k = 28: a score of at least 9,200,000,000.
			for (int i = 0; i < 28; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -3920 = -140 * 28, rank 29.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -3920f, 0f);
			this.leaderBoardRankLabels[60].text = "# 29";
			for (int i = 28; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8200000000"))
		{
			// k = 29: a score of at least 8,200,000,000.
			for (int i = 0; i < 29; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 29: -4060, "# 30".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -4060f, 0f);
			this.leaderBoardRankLabels[60].text = "# 30";
			for (int i = 29; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000"))
		{
			// k = 30: a score of at least 6,900,000,000. Half of the 60 rows are now ahead of row
			// 60.
			for (int i = 0; i < 30; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -4200 = -140 * 30, rank 31.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -4200f, 0f);
			this.leaderBoardRankLabels[60].text = "# 31";
			for (int i = 30; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5700000000"))
		{
			// k = 31: a score of at least 5,700,000,000.
			for (int i = 0; i < 31; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 31: -4340, "# 32".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -4340f, 0f);
			this.leaderBoardRankLabels[60].text = "# 32";
			for (int i = 31; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4900000000"))
		{
			// k = 32: a score of at least 4,900,000,000.
			for (int i = 0; i < 32; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -4480 = -140 * 32, rank 33.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -4480f, 0f);
			this.leaderBoardRankLabels[60].text = "# 33";
			for (int i = 32; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3900000000"))
		{
			// k = 33: a score of at least 3,900,000,000.
			for (int i = 0; i < 33; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 33: -4620, "# 34".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -4620f, 0f);
			this.leaderBoardRankLabels[60].text = "# 34";
			for (int i = 33; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3400000000"))
		{
			// k = 34: a score of at least 3,400,000,000.
			for (int i = 0; i < 34; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -4760 = -140 * 34, rank 35.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -4760f, 0f);
			this.leaderBoardRankLabels[60].text = "# 35";
			for (int i = 34; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2880000000"))
		{
			// k = 35: a score of at least 2,880,000,000.
			for (int i = 0; i < 35; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 35: -4900, "# 36".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -4900f, 0f);
			this.leaderBoardRankLabels[60].text = "# 36";
			for (int i = 35; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000"))
		{
			// k = 36: a score of at least 1,800,000,000.
			for (int i = 0; i < 36; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -5040 = -140 * 36, rank 37.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -5040f, 0f);
			this.leaderBoardRankLabels[60].text = "# 37";
			for (int i = 36; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1200000000"))
		{
			// k = 37: a score of at least 1,200,000,000.
			for (int i = 0; i < 37; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 37: -5180, "# 38".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -5180f, 0f);
			this.leaderBoardRankLabels[60].text = "# 38";
			for (int i = 37; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820000000"))
		{
			// k = 38: a score of at least 820,000,000.
			for (int i = 0; i < 38; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -5320 = -140 * 38, rank 39.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -5320f, 0f);
			this.leaderBoardRankLabels[60].text = "# 39";
			for (int i = 38; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000"))
		{
			// k = 39: a score of at least 600,000,000.
			for (int i = 0; i < 39; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 39: -5460, "# 40".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -5460f, 0f);
			this.leaderBoardRankLabels[60].text = "# 40";
			for (int i = 39; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("485000000"))
		{
			// k = 40: a score of at least 485,000,000.
			for (int i = 0; i < 40; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -5600 = -140 * 40, rank 41.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -5600f, 0f);
			this.leaderBoardRankLabels[60].text = "# 41";
			for (int i = 40; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("300000000"))
		{
			// k = 41: a score of at least 300,000,000.
			for (int i = 0; i < 41; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 41: -5740, "# 42".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -5740f, 0f);
			this.leaderBoardRankLabels[60].text = "# 42";
			for (int i = 41; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000"))
		{
			// k = 42: a score of at least 200,000,000.
			for (int i = 0; i < 42; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -5880 = -140 * 42, rank 43.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -5880f, 0f);
			this.leaderBoardRankLabels[60].text = "# 43";
			for (int i = 42; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("155000000"))
		{
			// k = 43: a score of at least 155,000,000.
			for (int i = 0; i < 43; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 43: -6020, "# 44".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -6020f, 0f);
			this.leaderBoardRankLabels[60].text = "# 44";
			for (int i = 43; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
		{
			// k = 44: a score of at least 100,000,000.
			for (int i = 0; i < 44; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -6160 = -140 * 44, rank 45.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -6160f, 0f);
			this.leaderBoardRankLabels[60].text = "# 45";
			for (int i = 44; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000"))
		{
			// k = 45: a score of at least 65,000,000.
			for (int i = 0; i < 45; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 45: -6300, "# 46".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -6300f, 0f);
			this.leaderBoardRankLabels[60].text = "# 46";
			for (int i = 45; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("45000000"))
		{
			// k = 46: a score of at least 45,000,000.
			for (int i = 0; i < 46; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -6440 = -140 * 46, rank 47.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -6440f, 0f);
			this.leaderBoardRankLabels[60].text = "# 47";
			for (int i = 46; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("30000000"))
		{
			// k = 47: a score of at least 30,000,000.
			for (int i = 0; i < 47; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 47: -6580, "# 48".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -6580f, 0f);
			this.leaderBoardRankLabels[60].text = "# 48";
			for (int i = 47; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("23000000"))
		{
			// k = 48: a score of at least 23,000,000.
			for (int i = 0; i < 48; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -6720 = -140 * 48, rank 49.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -6720f, 0f);
			this.leaderBoardRankLabels[60].text = "# 49";
			for (int i = 48; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("16000000"))
		{
			// k = 49: a score of at least 16,000,000.
			for (int i = 0; i < 49; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 49: -6860, "# 50".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -6860f, 0f);
			this.leaderBoardRankLabels[60].text = "# 50";
			for (int i = 49; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13000000"))
		{
			// k = 50: a score of at least 13,000,000.
			for (int i = 0; i < 50; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -7000 = -140 * 50, rank 51.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7000f, 0f);
			this.leaderBoardRankLabels[60].text = "# 51";
			for (int i = 50; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000"))
		{
			// k = 51: a score of at least 10,000,000.
			for (int i = 0; i < 51; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 51: -7140, "# 52".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7140f, 0f);
			this.leaderBoardRankLabels[60].text = "# 52";
			for (int i = 51; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6800000"))
		{
			// k = 52: a score of at least 6,800,000.
			for (int i = 0; i < 52; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -7280 = -140 * 52, rank 53.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7280f, 0f);
			this.leaderBoardRankLabels[60].text = "# 53";
			for (int i = 52; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5100000"))
		{
			// k = 53: a score of at least 5,100,000.
			for (int i = 0; i < 53; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 53: -7420, "# 54".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7420f, 0f);
			this.leaderBoardRankLabels[60].text = "# 54";
			for (int i = 53; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4300000"))
		{
			// k = 54: a score of at least 4,300,000.
			for (int i = 0; i < 54; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -7560 = -140 * 54, rank 55.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7560f, 0f);
			this.leaderBoardRankLabels[60].text = "# 55";
			for (int i = 54; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4000000"))
		{
			// k = 55: a score of at least 4,000,000.
			for (int i = 0; i < 55; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 55: -7700, "# 56".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7700f, 0f);
			this.leaderBoardRankLabels[60].text = "# 56";
			for (int i = 55; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000"))
		{
			// Worked example: a score of 3,000,000 fails the 4,000,000 test and passes this one,
			// so k = 56. Rows 0 to 55 fill y = 0 to -7700 as "# 1" to "# 56".
			for (int i = 0; i < 56; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// For that score, row 60 sits at -7840 as "# 57".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7840f, 0f);
			this.leaderBoardRankLabels[60].text = "# 57";
			// Then rows 56 to 59 take -7980, -8120, -8260 and -8400 as "# 58" to "# 61".
			for (int i = 56; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000"))
		{
			// k = 57: a score of at least 1,000,000.
			for (int i = 0; i < 57; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 57: -7980, "# 58".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -7980f, 0f);
			this.leaderBoardRankLabels[60].text = "# 58";
			// Only rows 57, 58 and 59 remain to shift.
			for (int i = 57; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000"))
		{
			// k = 58: a score of at least 500,000.
			for (int i = 0; i < 58; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// -8120 = -140 * 58, rank 59.
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -8120f, 0f);
			this.leaderBoardRankLabels[60].text = "# 59";
			// Just rows 58 and 59 follow, at -8260 and -8400.
			for (int i = 58; i < 60; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * (i + 1))), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000"))
		{
			// k = 59: the lowest threshold, 250,000. Rows 0 to 58 keep their own slots.
			for (int i = 0; i < 59; i++)
			{
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
			// Slot 59: -8260, "# 60".
			this.LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, -8260f, 0f);
			this.leaderBoardRankLabels[60].text = "# 60";
			// With a single row left to shift, this tier places it directly instead of using a
			// loop. Row 59 goes to the last slot, -140 * 60 = -8400, as "# 61".
			this.LeaderBoardObjects[59].transform.localPosition = new Vector3(0f, -8400f, 0f);
			this.leaderBoardRankLabels[59].text = "# 61";
		}
		else
		{
			// Below 250,000 nothing moves ahead of anything. Every row, row 60 included, sits at
			// its own index, so row 60 ends last as "# 61" at -8400. This loop is bounded by
			// LeaderBoardObjects.Length rather than a fixed count, and reads leaderBoardRankLabels
			// at the same index.
			for (int i = 0; i < this.LeaderBoardObjects.Length; i++)
			{
				// Same 140-unit step: row i sits at y = -140 * i, for example row 3 at -420.
				this.LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(float)(140 * i)), 0f);
				this.leaderBoardRankLabels[i].text = "# " + (i + 1);
			}
		}
		// Runs on every path that finishes placing rows, after all positions and labels are set.
		// It is skipped only when parsing throws.
		base.StartCoroutine(this.UICenterOnChildfunction());
	}
}
