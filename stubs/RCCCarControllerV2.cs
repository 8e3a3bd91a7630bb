// Stand-in for the car-controller asset's RCCCarControllerV2: a component the level finishes
// switch off. Driving itself is not rebuilt.
public class RCCCarControllerV2 : UnityEngine.MonoBehaviour
{
}
