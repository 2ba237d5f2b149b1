using UnityEngine;

public class CameraControl : MonoBehaviour {
    public Transform target;                //카메라가 따라갈 대상
    public float MinY, MaxY;                //카메라의 Y 최대, 최소값
    public float MinZ, MaxZ;                //카메라의 Z 최대, 최소값
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        // X is kept from the camera's own position, so only Y and Z follow the target and are
        // clamped between the Min and Max fields.
        Vector3 pos = transform.position;
        pos.y = target.position.y;
        pos.z = target.position.z;

        // If MinY is greater than MaxY, the second check wins and the camera stays at MinY.
        if(pos.y > MaxY) {          //카메라가 설정한 위치보다 커지면
            pos.y=MaxY;             //최대값의 위치로 이동
        }
        if (pos.y < MinY) {         //카메라가 설정한 위치보다 작아지면
            pos.y=MinY;             //최소값의 위치로 이동
        }
        if (pos.z < MinZ) {
            pos.z=MinZ;
        }
        if(pos.z > MaxZ) {
            pos.z=MaxZ;
        }
        transform.position=pos;
    }
}
