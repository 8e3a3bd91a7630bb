using UnityEngine;

public class TrophyRotation : MonoBehaviour
{
    public GameObject[] ObjectPosition;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // With no target, the trophy keeps its last facing. Otherwise LookAt re-aims it every
        // frame.
        if (PointCollection.ArrowRotationGameObject != null)
        {
            transform.LookAt(PointCollection.ArrowRotationGameObject.transform);
        }
    }
}
