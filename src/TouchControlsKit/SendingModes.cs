/*
 * Byte-sized enum naming Unity's three message-delivery calls: SendMessage, SendMessageUpwards and
 * BroadcastMessage.
 */
using UnityEngine;

namespace TouchControlsKit {
public enum SendingModes : byte {
	SendMessage,
	SendMessageUpwards,
	BroadcastMessage
}

}
