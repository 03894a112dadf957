/*
 * Adds chat lines to a table. Each call creates a child from the message prefab, formats it, and
 * repositions the table so the new row is laid out. SendPlayerMessage applies colours before SetUp
 * because SetUp reads the text colour.
 */
using UnityEngine;

public class ChatWindowBehavior:MonoBehaviour
{
	public UITable chatTable;
	public GameObject messagePrefab;

	public void SendChatMessage (string messageText, ChatMessageType type)
	{	
		GameObject m = NGUITools.AddChild(chatTable.gameObject, messagePrefab);
		ChatMessageBehavior c = m.GetComponent<ChatMessageBehavior>();
		c.SetUp(messageText, type);
		chatTable.Reposition();
	}
	
	public void SendPlayerMessage(string messageText, ChatMessageType type, Color backgroundColor, Color textColor)
	{
		GameObject m = NGUITools.AddChild(chatTable.gameObject, messagePrefab);
		ChatMessageBehavior c = m.GetComponent<ChatMessageBehavior>();
		c.SetColors(backgroundColor, textColor);
		c.SetUp(messageText, type);
		chatTable.Reposition();
	}
}
