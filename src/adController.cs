using UnityEngine;

/// <summary>
/// Every callback here is empty, so attaching it does nothing.
/// </summary>
public class adController : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }
    private void OnEnable()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
