using UnityEngine;

#if UNITY_ANDROID
internal class AndroidBoard : IBoard
{
	AndroidJavaClass cb = new AndroidJavaClass("jp.ne.donuts.uniclipboard.Clipboard");

	public AndroidBoard ()
	{
	}

	public void SetText (string str)
	{
		cb.CallStatic("setText", str);
	}

	public string GetText ()
	{
		return cb.CallStatic<string>("getText");
	}

}
#endif
