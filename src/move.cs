using UnityEngine;

/// <summary>
/// Empty component; its methods do nothing.
/// </summary>
public class move : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
