/*
 * Declares request, response and message classes with no members. Each is one of the 101 exported
 * classes that the serializer tests round trip, expecting a new object of the same type back.
 * SyncResultType is a class here, not an enum.
 */
namespace ABH.Shared.DTOs
{
	public class BaseRequestDTO { }
	public class ReadMessages { }
	public class InspectFriends { }
	public class SendMessage { }
	public class Friends { }
	public class RetrieveMessages { }
	public class Hello { }
	public class BaseResponseDTO { }
	public class SocialEventResponse { }
	public class ReadMessagesResponse { }
	public class InspectFriendsResponse { }
	public class SuccessResponse { }
	public class FriendsResponse { }
	public class HelloResponse { }
	public class ProfileSyncResponse { }
	public class Ping { }
	public class PublicProfileSync { }
	public class RetrieveMessagesResponse { }
	public class SendMessageResponse { }
	public class ProfileSync { }
	public class SyncResultType { }
}
