using UnityEngine;

namespace ProFlares
{
	#region Description
	/// <summary>
	/// Name: AddForceToTarget
	/// Version: 1.0.2

	/// Available Variables:
	/// target - GameObject to which this GameObject will be drawn
	/// force - Force magnitude with which this GameObject will be drawn
	/// mode - ForceMode used when adding force to the rigidbody of this GameObject. ForceMode.Force by default.
	/// Use only this script for your GameObject. It should has rigidbody attached!

	/// Last changes dups. 1.0.1:
	/// ForceMode mode added
	/// </summary>
	#endregion
	[AddComponentMenu("ProFlares/Scripts/AddForceToTarget")]
	public class AddForceToTarget : MonoBehaviour {
		
		/// <summary>
		/// Read every physics step with no null check; also needs a Rigidbody on this object.
		/// </summary>
		public	Transform	target;						//GameObject to which this GameObject will be drawn
		/// <summary>
		/// Pull grows with distance squared: force 1 at distance 10 gives 10 * 0.1 = 1, and at
		/// distance 20 gives 4. At distance 0 it is zero.
		/// </summary>
		public	float		force;						//Force magnitude with which this GameObject will be drawn
		/// <summary>
		/// Force and Acceleration scale by the physics time step; Impulse and VelocityChange apply
		/// the full amount each step.
		/// </summary>
		public	ForceMode	mode	=	ForceMode.Force;	//ForceMode used when adding force to the rigidbody of this GameObject.
															//ForceMode.Force by default.
		
		void FixedUpdate () {
			//As more object closer to this GameObject - will slow down the movement of this GameObject to its target
			
			var	attractionInvSqr	=	Vector3.Distance(transform.position, target.position) * 0.01f;
										
			//calculate jarak (distance) dari this GameObject ke target dan membaginya dengan 100,
			//untuk mendapatkan jarak (distance) yang masuk akal, toleransi, yang bisa diterima.
					
			var	attractVector	=	target.position - transform.position;
						
			//Calculate vector attraction.
			//Subtract the position of target to position of this GameObject and
			//we get the direction vector on which this GameObject will be added (or must be pulled).
						
			GetComponent<Rigidbody>().AddForce(attractVector * (force * attractionInvSqr), mode);
						
			//add the force to the this GameObject based on computed vector attraction
								
			//ForceMode optional - mode can be used.
		}
	}
}
