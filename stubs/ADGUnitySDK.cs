// Stand-in for the ADG (Ad Generation) Unity plug-in, which can't be had here: no network; starting it writes a line.
public class ADGUnitySDK {

	public static void initADG () {
		System.Console.WriteLine("ad ADG banner started");
	}
}
