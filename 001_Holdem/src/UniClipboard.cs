using UnityEngine;

public class UniClipboard {

	private static IBoard _board;
	static IBoard board {
		get
		{
			if(_board == null)
			{
				_board =
					#if UNITY_EDITOR
					new EditorBoard();
					#elif UNITY_ANDROID
					new AndroidBoard();
					#else
					new EditorBoard();
					#endif
			}

			return _board;
		}
	}

	public static void SetText(string str)
	{
		board.SetText(str);
	}

	public static string GetText()
	{
		return board.GetText();
	}

}
