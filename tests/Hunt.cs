using UnityEngine;

// The hunting scene the tests share: an animal with Status and the player tagged "Player".
static class Hunt
{
	public static Status Animal(Host host)
	{
		host.Load("Status", "GameManagerMode1");
		host.Find("GameManagerMode1").tag = "Player";
		host.Wait(0.1f);
		return host.Script<Status>();
	}
}
