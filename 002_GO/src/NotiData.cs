// A notification's data, handed to System.Action<NotiData> listeners that scripts bind through DelegateFactory.
public class NotiData
{
}
