/*
 * Runs a prize wheel. spinButton picks a random slot and a number of whole turns. The coroutine
 * SpinTheWheel then turns this object's transform along a randomly chosen AnimationCurve until it
 * rests on that slot, and pays the slot's amount into two decimal score strings kept in
 * PlayerPrefs. Each amount comes from one of eight tables, chosen by whether the "halfspins" count
 * is above zero and by which group of "currentlevel" flags equals 1. OnEnable writes the matching
 * table onto the nine spinLabels. After a payout, waitforspinObject waits one second, shows
 * GameManager's popup, restores the button objects and reruns OnEnable so the labels follow any
 * change in halfspins; the fields spinning and itemNumber carry one spin from its start to its
 * payout.
 */
using System.Collections;
using System.Numerics;
 using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI; using Vector3 = UnityEngine.Vector3;

/// <summary>
/// SpinTheWheel rotates this component's own transform about z, so the script must sit on the wheel
/// object itself. The Inspector must fill prize, animationCurves, spinLabels, both result labels
/// and the two button objects, because nothing here assigns them.
/// </summary>
public class SpinWheel : MonoBehaviour {

	/// <summary>
	/// One entry per wheel slot. Its Count sets the slot angle in Start and the range of
	/// itemNumber, and the value at the landed index picks the payout. Only the values 10, 20, ...
	/// 90 are matched; any other value pays nothing, leaves halfspins unchanged and still brings up
	/// the popup. An empty list makes Start divide by zero.
	/// </summary>
	public List<int> prize;
	/// <summary>
	/// One curve is picked at random for each spin and maps progress (0 to just under 1) to the
	/// fraction of the total rotation covered. The final pose is snapped after the loop regardless
	/// of the curve, so a curve that does not reach 1 near its end shows a jump at the finish.
	/// </summary>
	public List<AnimationCurve> animationCurves;
	/// <summary>
	/// True from the first step of SpinTheWheel until the wheel is snapped to its resting angle;
	/// while it is set, spinButton ignores presses.
	/// </summary>
	private bool spinning;
	/// <summary>
	/// Width of one slot in degrees. It is stored as a float but computed with integer division, so
	/// any fraction is dropped: 9 prizes give 40, 7 prizes give 51 rather than about 51.43.
	/// </summary>
	private float anglePerItem;
	/// <summary>
	/// Whole turns added to a spin (1 to 3); it also scales the spin's duration.
	/// </summary>
	private int randomTime;
	/// <summary>
	/// Slot index chosen in spinButton and read again when SpinTheWheel pays out. It lives in a
	/// field across the whole animation, which is why spinButton must not run a second spin while
	/// spinning is set.
	/// </summary>
	private int itemNumber;
	/// <summary>
	/// OnEnable writes indices 0 to 8, so this array needs at least nine labels. Across all eight
	/// tables, label 0 shows the amount paid for prize value 10 and labels 1 to 8 show the amounts
	/// for 90, 80, 70, 60, 50, 40, 30 and 20 in that order. A change to one payout table must be
	/// mirrored in the matching label table.
	/// </summary>
	public UILabel[] spinLabels;
	/// <summary>
	/// totalEarnedValue receives the "you earned" text written by each payout. totalSpinsCount is
	/// rewritten every frame by Update.
	/// </summary>
	public UILabel totalEarnedValue,totalSpinsCount;

	/// <summary>
	/// When a spin starts, active is hidden and Deactive shown; waitforspinObject swaps them back
	/// once the result popup appears.
	/// </summary>
	public GameObject active,Deactive;

	/// <summary>
	/// Scratch totals for the new "gamescore" and "FBIscore" values. BigInteger lets stored scores
	/// of any number of digits be added without overflow.
	/// </summary>
	private BigInteger tempvalue,tempvalue1;
	/// <summary>
	/// Runs once, after the first OnEnable, so OnEnable must not depend on anglePerItem; it does
	/// not.
	/// </summary>
	void Start () {
		spinning = false;
		// Worked example: with 9 prizes, 360 / 9 = 40, so slot k sits k × 40 degrees round the
		// wheel. The division happens in int before conversion, and a Count of 0 throws here.
		anglePerItem = 360 / prize.Count;
	}
	/// <summary>
	/// Runs whenever the component is enabled and is also called directly by waitforspinObject
	/// after each payout. It picks its table with the same halfspins test and the same order of
	/// level checks that SpinTheWheel uses for payouts, so the labels describe what the next spin
	/// will pay.
	/// </summary>
	void OnEnable()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a player who has never had
		// "halfspins" set gets the full tables in the else branch.
		if (PlayerPrefs.GetInt ("halfspins") > 0) {

			// The level groups are tested from highest to lowest: 26–30, then 18–25, then 10–17.
			// If flags from several groups equal 1, the first matching group wins. SpinTheWheel
			// tests in the same order, so keep both in step when adding a level.
			if (PlayerPrefs.GetInt ("currentlevel26") == 1 || PlayerPrefs.GetInt ("currentlevel27") == 1 || PlayerPrefs.GetInt ("currentlevel28") == 1 || PlayerPrefs.GetInt ("currentlevel29") == 1
				|| PlayerPrefs.GetInt ("currentlevel30") == 1) {
				// Each label's text holds one character per line, so the amount reads top to
				// bottom on the wheel segment. These nine texts are the half-spin amounts for
				// levels 26 to 30, in the label order given for spinLabels.
				spinLabels [0].text = "2\n5\n0\nK";
				spinLabels [1].text = "1\nM";
				spinLabels [2].text = "5\n0\nM";
				spinLabels [3].text = "2\n5\n0\nM";
				spinLabels [4].text = "7\nM";
				spinLabels [5].text = "5\n0\n0\nM";
				spinLabels [6].text = "2\n5\nM";
				spinLabels [7].text = "3\nM";
				spinLabels [8].text = "1\n3\nM";
			} else if (PlayerPrefs.GetInt ("currentlevel18") == 1 || PlayerPrefs.GetInt ("currentlevel19") == 1 || PlayerPrefs.GetInt ("currentlevel20") == 1 || PlayerPrefs.GetInt ("currentlevel21") == 1
				|| PlayerPrefs.GetInt ("currentlevel22") == 1 || PlayerPrefs.GetInt ("currentlevel23") == 1 || PlayerPrefs.GetInt ("currentlevel24") == 1 || PlayerPrefs.GetInt ("currentlevel25") == 1) {
				// Half-spin table for levels 18 to 25; the same nine amounts appear in the
				// matching payout block of SpinTheWheel.
				spinLabels [0].text = "2\n5\nK";
				spinLabels [1].text = "1\n0\n0\nK";
				spinLabels [2].text = "5\nM";
				spinLabels [3].text = "2\n5\nM";
				spinLabels [4].text = "7\n5\n0\nK";
				spinLabels [5].text = "5\n0\nM";
				spinLabels [6].text = "3\nM";
				spinLabels [7].text = "2\n5\n0\nK";
				spinLabels [8].text = "1\n.\n3\nM";
			} else if (PlayerPrefs.GetInt ("currentlevel10") == 1 || PlayerPrefs.GetInt ("currentlevel11") == 1 || PlayerPrefs.GetInt ("currentlevel12") == 1 || PlayerPrefs.GetInt ("currentlevel13") == 1
				|| PlayerPrefs.GetInt ("currentlevel14") == 1 || PlayerPrefs.GetInt ("currentlevel15") == 1 || PlayerPrefs.GetInt ("currentlevel16") == 1 || PlayerPrefs.GetInt ("currentlevel17") == 1) {
				// Half-spin table for levels 10 to 17.
				spinLabels [0].text = "3\nK";
				spinLabels [1].text = "1\n0\nK";
				spinLabels [2].text = "5\n0\n0\nK";
				spinLabels [3].text = "3\nM";
				spinLabels [4].text = "7\n5\nK";
				spinLabels [5].text = "5\nM";
				spinLabels [6].text = "2\n5\n0\nK";
				spinLabels [7].text = "2\n5\nK";
				spinLabels [8].text = "1\n2\n5\nK";
			} else {
				// Default half-spin table, used when no flag from currentlevel10 to currentlevel30
				// equals 1, including when those keys are missing.
				spinLabels [0].text = "2\n5\n0";
				spinLabels [1].text = "1\nK";
				spinLabels [2].text = "5\n0\nK";
				spinLabels [3].text = "2\n5\n0\nK";
				spinLabels [4].text = "7\nK";
				spinLabels [5].text = "5\n0\n0\nK";
				spinLabels [6].text = "2\n5\nK";
				spinLabels [7].text = "3\nK";
				spinLabels [8].text = "1\n3\nK";
			}
		} else {
			// Full-spin tables follow, chosen when halfspins is zero or below. Their group order
			// matches the half-spin branch above.
			if (PlayerPrefs.GetInt ("currentlevel26") == 1 || PlayerPrefs.GetInt ("currentlevel27") == 1 || PlayerPrefs.GetInt ("currentlevel28") == 1 || PlayerPrefs.GetInt ("currentlevel29") == 1
				|| PlayerPrefs.GetInt ("currentlevel30") == 1) {
				// Full-spin amounts for levels 26 to 30; label 5 shows the billion-sized prize
				// paid for value 50.
				spinLabels [0].text = "5\n0\n0\nK";
				spinLabels [1].text = "2\nM";
				spinLabels [2].text = "1\n0\n0\nM";
				spinLabels [3].text = "5\n0\n0\nM";
				spinLabels [4].text = "1\n5\nM";
				spinLabels [5].text = "1\nB";
				spinLabels [6].text = "5\n0\nM";
				spinLabels [7].text = "5\nM";
				spinLabels [8].text = "2\n5\nM";
			} else if (PlayerPrefs.GetInt ("currentlevel18") == 1 || PlayerPrefs.GetInt ("currentlevel19") == 1 || PlayerPrefs.GetInt ("currentlevel20") == 1 || PlayerPrefs.GetInt ("currentlevel21") == 1
				|| PlayerPrefs.GetInt ("currentlevel22") == 1 || PlayerPrefs.GetInt ("currentlevel23") == 1 || PlayerPrefs.GetInt ("currentlevel24") == 1 || PlayerPrefs.GetInt ("currentlevel25") == 1) {
				// Full-spin table for levels 18 to 25. Decimal amounts such as 1.5M are stacked
				// with the point on its own line.
				spinLabels [0].text = "5\n0\nK";
				spinLabels [1].text = "2\n0\n0\nK";
				spinLabels [2].text = "1\n0\nM";
				spinLabels [3].text = "5\n0\nM";
				spinLabels [4].text = "1\n.\n5\nM";
				spinLabels [5].text = "1\n0\n0\nM";
				spinLabels [6].text = "5\nM";
				spinLabels [7].text = "5\n0\n0\nK";
				spinLabels [8].text = "2\n.\n5\nM";
			} else if (PlayerPrefs.GetInt ("currentlevel10") == 1 || PlayerPrefs.GetInt ("currentlevel11") == 1 || PlayerPrefs.GetInt ("currentlevel12") == 1 || PlayerPrefs.GetInt ("currentlevel13") == 1
				|| PlayerPrefs.GetInt ("currentlevel14") == 1 || PlayerPrefs.GetInt ("currentlevel15") == 1 || PlayerPrefs.GetInt ("currentlevel16") == 1 || PlayerPrefs.GetInt ("currentlevel17") == 1) {
				// Full-spin table for levels 10 to 17.
				spinLabels [0].text = "5\nK";
				spinLabels [1].text = "2\n0\nK";
				spinLabels [2].text = "1\nM";
				spinLabels [3].text = "5\nM";
				spinLabels [4].text = "1\n5\n0\nK";
				spinLabels [5].text = "1\n0\nM";
				spinLabels [6].text = "5\n0\n0\nK";
				spinLabels [7].text = "5\n0\nK";
				spinLabels [8].text = "2\n5\n0\nK";
			} else {
				// Default full-spin table for any level not covered by the three groups above.
				spinLabels [0].text = "5\n0\n0";
				spinLabels [1].text = "2\nK";
				spinLabels [2].text = "1\n0\n0\nK";
				spinLabels [3].text = "5\n0\n0\nK";
				spinLabels [4].text = "1\n5\nK";
				spinLabels [5].text = "1\nM";
				spinLabels [6].text = "5\n0\nK";
				spinLabels [7].text = "5\nK";
				spinLabels [8].text = "2\n5\nK";
			}
		}
	}
	/// <summary>
	/// Called from the wheel's UI button. It does nothing while a spin is running or while
	/// GameManager's spin popup is shown. Because waitforspinObject opens that popup after every
	/// spin, something outside this class must close it before the next spin can start.
	/// </summary>
	public void spinButton()
	{
		if (!spinning && !GameManager.instance.spinObjectPopup.activeSelf) {

			// The int overload of Random.Range excludes its upper bound, so randomTime is 1, 2 or
			// 3.
			randomTime = Random.Range (1, 4);
			// Picks the landing slot uniformly from 0 to Count − 1. Every slot is equally likely
			// whatever its prize.
			itemNumber = Random.Range (0, prize.Count);

			// Target rotation in degrees. Worked example: randomTime 2, itemNumber 3, anglePerItem
			// 40 gives 720 + 120 = 840. The whole turns only lengthen the animation; the resting
			// angle depends on itemNumber alone.
			float angle = 360 * randomTime + itemNumber * anglePerItem;
			// Duration is 5, 10 or 15 timer units. SpinTheWheel advances its timer at twice real
			// time, so the spin lasts about 2.5, 5 or 7.5 seconds, and longer spins also make more
			// turns.
			StartCoroutine (SpinTheWheel (5 * randomTime, angle));
			// The button objects are swapped before the coroutine's first frame finishes;
			// waitforspinObject swaps them back only after the payout.
			active.SetActive (false);
			Deactive.SetActive (true);
		}
	}
	/// <summary>
	/// Refreshes the spin count every frame rather than on change. A missing "totalspins" key shows
	/// as 0, and nothing in this class changes that key.
	/// </summary>
	void Update(){
		totalSpinsCount.text = "Spins X " + PlayerPrefs.GetInt ("totalspins").ToString ();
	}
	/// <summary>
	/// Animates the wheel toward maxAngle over time, then pays the prize at itemNumber using the
	/// current halfspins count and level flags, then starts waitforspinObject. The payout is read
	/// from PlayerPrefs at the end of the spin, not at its start, so any change to those keys
	/// during the animation affects the result.
	/// </summary>
	IEnumerator SpinTheWheel(float time, float maxAngle)
	{
		spinning = true;

		float timer = 0.0f;
		// eulerAngles reports z in the range 0 to 360, whatever rotation was set last.
		float startAngle = transform.eulerAngles.z;
		// Removing the start angle makes startAngle + maxAngle equal the original target, so the
		// resting pose does not depend on where the previous spin stopped.
		maxAngle = maxAngle - startAngle;

		// The int Random.Range(0, 0) returns 0, so an empty animationCurves list fails at the
		// index below rather than here.
		int animationCurveNumber = Random.Range (0, animationCurves.Count);

		// timer / time runs from 0 up to just below 1, the input range the curves are evaluated
		// over.
		while (timer < time) {
			//to calculate rotation
			float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate (timer / time);
			// The angle is negated, so the wheel turns toward negative z. The slot offsets in
			// spinButton are measured in that same direction.
			transform.eulerAngles = new Vector3 (0.0f, 0.0f, -(angle + startAngle));
			// Doubling deltaTime makes the timer run at twice real time, halving the duration
			// passed from spinButton.
			timer += Time.deltaTime *2.0f;
				// Yielding 0 resumes the coroutine on the next frame, giving one rotation step per
				// frame.
				yield return 0;
		}
		// Snaps to the exact target because the loop stops at whatever fraction the last frame
		// reached. Worked example: original target 840 gives z = −840, which Unity reports as 240
		// (−840 + 3 × 360). Any randomTime with itemNumber 3 and 40-degree slots rests at the same
		// 240.
		transform.eulerAngles = new Vector3 (0.0f, 0.0f, -(maxAngle + startAngle));
		// Cleared before the payout and before the one-second delay, so only the popup check in
		// spinButton and the button objects separate this spin from the next.
		spinning = false;

		// Same halfspins test as OnEnable. In this branch each matched prize also decrements
		// "halfspins", so once it reaches zero the full tables take over.
		if (PlayerPrefs.GetInt ("halfspins") > 0) {
			// Levels 26–30, half-spin payouts.
			if (PlayerPrefs.GetInt ("currentlevel26") == 1 || PlayerPrefs.GetInt ("currentlevel27") == 1 || PlayerPrefs.GetInt ("currentlevel28") == 1 || PlayerPrefs.GetInt ("currentlevel29") == 1
				|| PlayerPrefs.GetInt ("currentlevel30") == 1) {
				// Prize values are compared as plain codes. Here 10 pays 250K, and each later code
				// in this group pays the amount its own text states.
				if (prize [itemNumber] == 10) {
					// Reads the stored total, adds the prize and writes it back as a decimal
					// string. GetString returns an empty string for a missing key, and
					// BigInteger.Parse throws a FormatException on that or on any non-digit text,
					// which stops the coroutine before the popup opens. Because gamescore is
					// written before FBIscore is parsed, a failure on FBIscore leaves gamescore
					// already increased.
					tempvalue = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					// FBIscore is a separate running total that receives the same amount, from its
					// own stored value.
					tempvalue1 = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					// Chooses GameManager's display formatting by the length of the stored string.
					// Worked example: "999999" has six characters and goes to CalculationBelow,
					// while "1000000" has seven and goes to Calculations; a minus sign would count
					// as a character.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					// The earned text is a literal, so changing an amount means changing the
					// parsed number, this text and the matching label in OnEnable together.
					totalEarnedValue.text = "you earned $ 250K";
					// Uses one half spin. The count read here is the current stored value, so a
					// count of 1 becomes 0 and OnEnable switches the labels to the full tables
					// after the delay.
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 20) {
					// Code 20 pays the largest amount but one in this group, matching label 8.
					tempvalue = BigInteger.Parse ("13000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("13000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 13M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 30) {
					// Code 30 pays 3M here, shown on label 7.
					tempvalue = BigInteger.Parse ("3000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("3000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 3M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("25000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("25000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 25M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 50) {
					// Code 50 pays the largest amount of the half-spin tables for levels 26 to 30,
					// shown on label 5.
					tempvalue = BigInteger.Parse ("500000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 60) {
					tempvalue = BigInteger.Parse ("7000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("7000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 7M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("250000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("250000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 250M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 90) {
					// Code 90 pays 1M here, shown on label 1.
					tempvalue = BigInteger.Parse ("1000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("1000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 1M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				}
				// Started whether or not a prize code matched, so the popup always follows a spin,
				// even when no payout happened.
				StartCoroutine (waitforspinObject (1));
			} else if (PlayerPrefs.GetInt ("currentlevel18") == 1 || PlayerPrefs.GetInt ("currentlevel19") == 1 || PlayerPrefs.GetInt ("currentlevel20") == 1 || PlayerPrefs.GetInt ("currentlevel21") == 1
				|| PlayerPrefs.GetInt ("currentlevel22") == 1 || PlayerPrefs.GetInt ("currentlevel23") == 1 || PlayerPrefs.GetInt ("currentlevel24") == 1 || PlayerPrefs.GetInt ("currentlevel25") == 1) {
				// Half-spin payouts for levels 18 to 25. The structure is the same as above, with
				// amounts a tenth of the top group's for most codes.
				if (prize [itemNumber] == 10) {
					tempvalue = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 25K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 20) {
					// Code 20 pays 1.3M; its earned text keeps the decimal point, as label 8 does.
					tempvalue = BigInteger.Parse ("1300000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("1300000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 1.3M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 30) {
					tempvalue = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 250K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("3000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("3000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 3M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 50) {
					tempvalue = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 60) {
					// Code 60 pays 750K here, shown on label 4.
					tempvalue = BigInteger.Parse ("750000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("750000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 750K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("25000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("25000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 25M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 5M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 90) {
					tempvalue = BigInteger.Parse ("100000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("100000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 100K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				}
				// Starts the delayed popup for the levels 18 to 25 half-spin branch.
				StartCoroutine (waitforspinObject (1));
			} else if (PlayerPrefs.GetInt ("currentlevel10") == 1 || PlayerPrefs.GetInt ("currentlevel11") == 1 || PlayerPrefs.GetInt ("currentlevel12") == 1 || PlayerPrefs.GetInt ("currentlevel13") == 1
				|| PlayerPrefs.GetInt ("currentlevel14") == 1 || PlayerPrefs.GetInt ("currentlevel15") == 1 || PlayerPrefs.GetInt ("currentlevel16") == 1 || PlayerPrefs.GetInt ("currentlevel17") == 1) {
				// Half-spin payouts for levels 10 to 17.
				if (prize [itemNumber] == 10) {
					tempvalue = BigInteger.Parse ("3000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("3000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 3K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 20) {
					// Code 20 pays 125K here, shown on label 8.
					tempvalue = BigInteger.Parse ("125000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("125000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 125K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 30) {
					tempvalue = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 25K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 250K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 50) {
					tempvalue = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 5M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 60) {
					tempvalue = BigInteger.Parse ("75000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("75000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 75K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("3000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("3000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 3M";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 90) {
					// Code 90 pays the smallest amount but one in this group; code 10 pays the
					// smallest.
					tempvalue = BigInteger.Parse ("10000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("10000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 10K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				}
				// Starts the delayed popup for the levels 10 to 17 half-spin branch.
				StartCoroutine (waitforspinObject (1));
			} else {
				// Default half-spin payouts for players with no level flag from 10 to 30 set to 1.
				if (prize [itemNumber] == 10) {
					// Worked example: a stored gamescore of "1000" becomes "1250". That is four
					// characters, so the score label takes the CalculationBelow route.
					tempvalue = BigInteger.Parse ("250") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("250") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 250";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 20) {
					tempvalue = BigInteger.Parse ("13000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("13000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 13K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 30) {
					tempvalue = BigInteger.Parse ("3000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("3000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 3K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 25K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 50) {
					// Code 50 pays 500K, the largest default half-spin prize.
					tempvalue = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 60) {
					tempvalue = BigInteger.Parse ("7000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("7000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 7K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 250K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				} else if (prize [itemNumber] == 90) {
					tempvalue = BigInteger.Parse ("1000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("1000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 1K";
					PlayerPrefs.SetInt ("halfspins", PlayerPrefs.GetInt ("halfspins") - 1);
				}
				// Only the two default-tier branches stop GameManager's audio here; the other six
				// branches leave it playing.
				GameManager.instance.audio.Stop ();
				// Starts the delayed popup after the audio has been stopped.
				StartCoroutine (waitforspinObject (1));
			}
		} else {

			// Full-spin payouts follow. They use the same level order but never change
			// "halfspins", so full spins can repeat for as long as the popup is closed between
			// them.
			if (PlayerPrefs.GetInt ("currentlevel26") == 1 || PlayerPrefs.GetInt ("currentlevel27") == 1 || PlayerPrefs.GetInt ("currentlevel28") == 1 || PlayerPrefs.GetInt ("currentlevel29") == 1
				|| PlayerPrefs.GetInt ("currentlevel30") == 1) {
				// Levels 26–30, full spin: code 10 pays 500K, shown on label 0.
				if (prize [itemNumber] == 10) {
					tempvalue = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500K";
				} else if (prize [itemNumber] == 20) {
					tempvalue = BigInteger.Parse ("25000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("25000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 25M";
				} else if (prize [itemNumber] == 30) {
					tempvalue = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 5M";
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50M";
				} else if (prize [itemNumber] == 50) {
					// Code 50 pays one billion. BigInteger keeps the running total exact however
					// many such prizes accumulate.
					tempvalue = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 1B";
				} else if (prize [itemNumber] == 60) {
					tempvalue = BigInteger.Parse ("15000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("15000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 15M";
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("500000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500M";
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("100000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("100000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 100M";
				} else if (prize [itemNumber] == 90) {
					// Code 90 pays 2M here, shown on label 1.
					tempvalue = BigInteger.Parse ("2000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("2000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 2M";
				}
				// Starts the delayed popup for the levels 26 to 30 full-spin branch.
				StartCoroutine (waitforspinObject (1));
			} else if (PlayerPrefs.GetInt ("currentlevel18") == 1 || PlayerPrefs.GetInt ("currentlevel19") == 1 || PlayerPrefs.GetInt ("currentlevel20") == 1 || PlayerPrefs.GetInt ("currentlevel21") == 1
				|| PlayerPrefs.GetInt ("currentlevel22") == 1 || PlayerPrefs.GetInt ("currentlevel23") == 1 || PlayerPrefs.GetInt ("currentlevel24") == 1 || PlayerPrefs.GetInt ("currentlevel25") == 1) {
				// Full-spin payouts for levels 18 to 25.
				if (prize [itemNumber] == 10) {
					tempvalue = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50K";
				} else if (prize [itemNumber] == 20) {
					// Code 20 pays 2.5M; the earned text and label 8 both show the decimal form.
					tempvalue = BigInteger.Parse ("2500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("2500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 2.5M";
				} else if (prize [itemNumber] == 30) {
					tempvalue = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500K";
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 5M";
				} else if (prize [itemNumber] == 50) {
					tempvalue = BigInteger.Parse ("100000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("100000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 100M";
				} else if (prize [itemNumber] == 60) {
					tempvalue = BigInteger.Parse ("1500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("1500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 1.5M";
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50M";
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("10000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("10000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 10M";
				} else if (prize [itemNumber] == 90) {
					// Code 90 pays 200K here.
					tempvalue = BigInteger.Parse ("200000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("200000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 200K";
				}
				// Starts the delayed popup for the levels 18 to 25 full-spin branch.
				StartCoroutine (waitforspinObject (1));
			} else if (PlayerPrefs.GetInt ("currentlevel10") == 1 || PlayerPrefs.GetInt ("currentlevel11") == 1 || PlayerPrefs.GetInt ("currentlevel12") == 1 || PlayerPrefs.GetInt ("currentlevel13") == 1
				|| PlayerPrefs.GetInt ("currentlevel14") == 1 || PlayerPrefs.GetInt ("currentlevel15") == 1 || PlayerPrefs.GetInt ("currentlevel16") == 1 || PlayerPrefs.GetInt ("currentlevel17") == 1) {
				// Full-spin payouts for levels 10 to 17.
				if (prize [itemNumber] == 10) {
					tempvalue = BigInteger.Parse ("5000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("5000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 5K";
				} else if (prize [itemNumber] == 20) {
					tempvalue = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("250000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 250K";
				} else if (prize [itemNumber] == 30) {
					tempvalue = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50K";
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500K";
				} else if (prize [itemNumber] == 50) {
					// Code 50 pays 10M, the largest full-spin prize for these levels.
					tempvalue = BigInteger.Parse ("10000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("10000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 10M";
				} else if (prize [itemNumber] == 60) {
					tempvalue = BigInteger.Parse ("150000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("150000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 150K";
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("5000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 5M";
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("1000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("1000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 1M";
				} else if (prize [itemNumber] == 90) {
					tempvalue = BigInteger.Parse ("20000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("20000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 20K";
				}
				// Starts the delayed popup for the levels 10 to 17 full-spin branch.
				StartCoroutine (waitforspinObject (1));
			} else {
				// Default full-spin payouts, used when no flag from 10 to 30 equals 1.
				if (prize [itemNumber] == 10) {
					// Worked example: a stored gamescore of "999500" plus 500 becomes "1000000".
					// That is seven characters, so the score label switches to the Calculations
					// route.
					tempvalue = BigInteger.Parse ("500") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500";
				} else if (prize [itemNumber] == 20) {
					tempvalue = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("25000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 25K";
				} else if (prize [itemNumber] == 30) {
					tempvalue = BigInteger.Parse ("5000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("5000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 5K";
				} else if (prize [itemNumber] == 40) {
					tempvalue = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("50000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 50K";
				} else if (prize [itemNumber] == 50) {
					// Code 50 pays 1M, the largest default full-spin prize, shown on label 5.
					tempvalue = BigInteger.Parse ("1000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("1000000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 1M";
				} else if (prize [itemNumber] == 60) {
					tempvalue = BigInteger.Parse ("15000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("15000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 15K";
				} else if (prize [itemNumber] == 70) {
					tempvalue = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("500000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 500K";
				} else if (prize [itemNumber] == 80) {
					tempvalue = BigInteger.Parse ("100000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("100000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 100K";
				} else if (prize [itemNumber] == 90) {
					tempvalue = BigInteger.Parse ("2000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore",tempvalue.ToString());
					tempvalue1 = BigInteger.Parse ("2000") + BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"));
					PlayerPrefs.SetString ("FBIscore",tempvalue1.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					else
						GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations (PlayerPrefs.GetString ("gamescore"));
					totalEarnedValue.text = "you earned $ 2K";
				}
				// As in the default half-spin branch, the audio is stopped only for this tier.
				GameManager.instance.audio.Stop ();

				// Starts the delayed popup for the default full-spin branch.
				StartCoroutine (waitforspinObject (1));
			}
		}
	}
	/// <summary>
	/// Finishes a spin after a payout: waits, shows the result popup, swaps the button objects back
	/// and refreshes the labels. WaitForSeconds uses scaled time, so with Time.timeScale at 0 the
	/// popup never appears.
	/// </summary>
	IEnumerator waitforspinObject(float wait)
	{
		yield return new WaitForSeconds (wait);
		// While this popup is active, spinButton ignores presses.
		GameManager.instance.spinObjectPopup.SetActive (true);
		// Restores the button objects hidden and shown by spinButton.
		active.SetActive (true);
		Deactive.SetActive (false);
		// OnEnable is called directly rather than by re-enabling the component. This reruns the
		// table choice, so a halfspins count that just reached zero, or a level flag that changed,
		// shows on the labels before the next spin.
		this.OnEnable ();
	}
}
