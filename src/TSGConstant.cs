/// <summary>
/// Enumerations naming two- or three-way states for sides, game phases, expressions, outcomes,
/// input, loading, meter and back button, all with implicit values.
/// </summary>
public enum Side
{
	/// <summary>
	/// RIGHT is 0 and LEFT is 1 by declaration order, so reordering members changes any stored
	/// integer value.
	/// </summary>
	RIGHT,
	LEFT
}

public enum GamePhase
{
	FIRST_TIME,
	SECOND_TIME
}

public enum AutoExpression
{
	ANGRY,
	HAPPY
}

public enum GameState
{
	GAME_OFF,
	GAME_ON
}

public enum OutComeState
{
	WIN,
	LOOSE,
	TIE
}

public enum InputFieldState
{
	INPUTFIELD_ON,
	INPUTFIELD_OFF
}

public enum GameLoadingState
{
	TIME_OUT,
	GAME_CANCONNECT
}

public enum MeterCountDownState
{
	ON,
	OFF
}

public enum MeterState
{
	METER_STATE_IN,
	METER_STATE_OUT
}

public enum BackButtonState 
{
	BACK_ON,
	BACK_OFF,
	BACK_OPEN
}
