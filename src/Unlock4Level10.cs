using UnityEngine;

/// <summary>
/// Start and Update are empty, so this component writes no key.
/// </summary>
public class Unlock4Level10 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
