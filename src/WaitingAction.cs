/// <summary>
/// Pairs an idle, typing or deleting action with a float duration, held in settable properties.
/// </summary>
public enum WaitingActionType
{
	Idle,
	Typing,
	Deleting
}

public class WaitingAction {
	
	public WaitingAction (WaitingActionType type, float duration) {
		ActionType = type;
		ActionDuration = duration;
	}
	
	public WaitingActionType ActionType {get; set;}
	public float ActionDuration {get; set;}
}
