using UnityEngine;

public class Camerafollow : MonoBehaviour
{
    // Start is called before the first frame update
    public Transform Target;
   private  Transform mytrans;
    void Start()
    {
        mytrans = GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        // Keeps the camera's own z, so its depth offset from the target stays fixed.
        mytrans.position = new Vector3(Target.position.x, Target.position.y, mytrans.position.z);
    }
}
