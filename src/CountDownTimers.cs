using UnityEngine;

/// <summary>
/// The countdowns that the game starts with counterValue (seconds) and activatetimer.
/// </summary>
public class CountDownTimerBase : MonoBehaviour
{
    public int counterValue;
    public bool activatetimer;
}

public class CountDownTimer : CountDownTimerBase { public static CountDownTimer instance; void Awake() { instance = this; } }
public class CountDownTimer1 : CountDownTimerBase { public static CountDownTimer1 instance; void Awake() { instance = this; } }
public class CountDownTimer3 : CountDownTimerBase { public static CountDownTimer3 instance; void Awake() { instance = this; } }
public class CountDownTimer4 : CountDownTimerBase { public static CountDownTimer4 instance; void Awake() { instance = this; } }
public class CountDownTimer5 : CountDownTimerBase { public static CountDownTimer5 instance; void Awake() { instance = this; } }
public class CountDownTimer6 : CountDownTimerBase { public static CountDownTimer6 instance; void Awake() { instance = this; } }
public class CountDownTimer7 : CountDownTimerBase { public static CountDownTimer7 instance; void Awake() { instance = this; } }
public class CountDownTimer8 : CountDownTimerBase { public static CountDownTimer8 instance; void Awake() { instance = this; } }
public class CountDownTimer9 : CountDownTimerBase { public static CountDownTimer9 instance; void Awake() { instance = this; } }
public class CountDownTimer10 : CountDownTimerBase { public static CountDownTimer10 instance; void Awake() { instance = this; } }
public class CountDownTimer13 : CountDownTimerBase { public static CountDownTimer13 instance; void Awake() { instance = this; } }
public class CountDownTimer14 : CountDownTimerBase { public static CountDownTimer14 instance; void Awake() { instance = this; } }
public class CountDownTimer15 : CountDownTimerBase { public static CountDownTimer15 instance; void Awake() { instance = this; } }
public class CountDownTimer16 : CountDownTimerBase { public static CountDownTimer16 instance; void Awake() { instance = this; } }
public class CountDownTimerRoom2 : CountDownTimerBase { public static CountDownTimerRoom2 instance; void Awake() { instance = this; } }
public class CountDownTimerRoom3 : CountDownTimerBase { public static CountDownTimerRoom3 instance; void Awake() { instance = this; } }
