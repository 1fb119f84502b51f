// Stand-in for the Prime31 Etcetera Android plug-in: native alert and progress dialogs. Nothing is
// drawn; the dialog last opened is kept so that the player program and tests can read it.
public static class EtceteraAndroid
{
	public static string alertTitle;
	public static string alertMessage;
	public static int alertCount;
	public static bool progressDialogShowing;

	public static void showAlert(string title, string message, string positiveButton)
	{
		alertTitle = title;
		alertMessage = message;
		alertCount++;
	}

	public static void showProgressDialog(string title, string message)
	{
		progressDialogShowing = true;
	}

	public static void hideProgressDialog()
	{
		progressDialogShowing = false;
	}

	public static void Reset()
	{
		alertTitle = null;
		alertMessage = null;
		alertCount = 0;
		progressDialogShowing = false;
	}
}
