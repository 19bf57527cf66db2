/*
 * Draws a two-point LineRenderer from start to target every frame. A trigger CapsuleCollider,
 * added at Start, is kept laid along that segment so the line itself can be hit by raycasts and
 * triggers.
 */
using UnityEngine;

public class AttachLineRenderer : MonoBehaviour
{
    public Transform start;
    public Transform target;
    public Transform Enemy;
    private LineRenderer line;
    private CapsuleCollider capsule;
    public float Correcao;
    public float LineWidth;

    void Start()
    {
        if (transform.name == "ColliderPlayer")
        {
            // The player's line ends at the object named "PipaAtual", overriding any target set in
            // the Inspector.
            target = GameObject.Find("PipaAtual").transform;
        }
        line = GetComponent<LineRenderer>();
        capsule = gameObject.AddComponent<CapsuleCollider>();
        capsule.isTrigger = true;
        // Capsule radius is 0.5 in "Festival3D"; elsewhere it is half the line width, or 0.2 for
        // an object named "Collider".
        if (Application.loadedLevelName != "Festival3D")
        {
            capsule.radius = LineWidth / 2;
            if(transform.name == "Collider")
            {
                capsule.radius = 0.2f;
            }
        }

        else if(Application.loadedLevelName == "Festival3D")
        {
            capsule.radius = 0.5f;
        }
        capsule.center = Vector3.zero;
        // Direction 2 is the local Z axis, which LookAt in Update points along the line.
        capsule.direction = 2;
    }

    void Update()
    {
        line.SetPosition(0, start.position);
        line.SetPosition(1, target.position);
        // The capsule shares this transform, so the object itself moves to the midpoint. Its
        // height is the length minus Correcao, e.g. ends 10 apart with Correcao 1 give 9.
        capsule.transform.position = start.position + (target.position - start.position) / 2;
        capsule.transform.LookAt(start.position);
        capsule.height = (target.position - start.position).magnitude - Correcao;
    }
}
