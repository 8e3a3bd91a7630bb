using UnityEngine;

namespace ProFlares
{
	#region Description
	/// <summary>
	/// Name: CopyRotationValue
	/// Version: 1.0.1

	/// Available Variables:
	/// target - GameObject from which this GameObject will copy the Rotation value

	/// Last changes dups. 1.0.1:
	/// Move this script into class ProFlares
	/// </summary>
	#endregion
	
	[AddComponentMenu("ProFlares/Scripts/CopyRotationValue")]
	public class CopyRotationValue : MonoBehaviour {

		/// <summary>
		/// World rotation is written into localRotation, so the match holds in world space only
		/// under an unrotated parent.
		/// </summary>
		public	Transform	target;		//GameObject Transform from which this GameObject will copy the Rotation value
		
		private	Transform	thisTrans;	//Transform of this GameObject which copied Rotation value
		
		/// <summary>
		/// With no target the script disables itself; a target assigned later also needs the script
		/// re-enabled.
		/// </summary>
		void Start () {
			//Initialization of this.transform for faster access
			thisTrans	=	transform;
		
			// check if we have a target transform to copy
			if ( target == null )
			{
				// disable script
				enabled = false;
			}
		}
	
		//this methode need to execute in late update - to make sure
		//that the target GameObject executed in Update() fn first
		//so we'll get updated value of target rotation
		void LateUpdate () {
			//copy the rotation of target GameObject to this GameObject
			thisTrans.localRotation	=	target.rotation;
		}
	}
}
