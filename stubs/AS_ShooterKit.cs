// Replacements for the shooter kit's components that Status uses: the bullet hitter it switches off,
// the action camera that follows a kill, and the ragdoll that replaces a dead animal.
using UnityEngine;

public class AS_BulletHiter : MonoBehaviour { }

public class AS_ActionCamera : MonoBehaviour
{
	public GameObject ObjectLookAtRoot;
	public GameObject ObjectLookAt;
}

public class AS_RagdollReplace : MonoBehaviour
{
	public Transform LootAtObject;
}
