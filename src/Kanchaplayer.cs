/*
 * Lets the player aim and flick one marble with the mouse. OnMouseDown and OnMouseDrag cast the
 * pointer onto a plane through the marble and turn the pointer's clamped distance into a force
 * along the line to it, stored in forceVector. OnMouseUp applies that force, by default reversed
 * so the marble shoots away from the drag like a slingshot. Release also starts the opponent's
 * Attack and asks ScriptDestroyer to strip this component from the player's marbles, so each added
 * instance serves one shot.
 */
using System;
[Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.Collider))]
[UnityEngine.RequireComponent(typeof(UnityEngine.Rigidbody))]
public class Kanchaplayer : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Longest drag, in world units, that still adds force; the pointer distance is clamped to this
    /// value.
    /// </summary>
    public float magBase = 1f;
    /// <summary>
    /// Scales the clamped distance into force, so the strongest shot is magBase times
    /// magMultiplier, which is 15 with the defaults.
    /// </summary>
    public float magMultiplier = 15f;
    public UnityEngine.Vector3 dragPlaneNormal = UnityEngine.Vector3.up;
    public SnapDir snapDirection = SnapDir.away;
    public UnityEngine.ForceMode forceTypeToApply = UnityEngine.ForceMode.VelocityChange;
    /// <summary>
    /// When set, release first cancels the marble's current velocity so the shot does not add to
    /// leftover motion.
    /// </summary>
    public bool overrideVelocity = true;
    public bool pauseOnDrag = true;
    public UnityEngine.Color noForceColor = UnityEngine.Color.yellow;
    public UnityEngine.Color maxForceColor = UnityEngine.Color.red;
    public UnityEngine.GameObject ArtificialIntelligence;
    public UnityEngine.GameObject ScriptDestroyer;
    private float magPercent;
    private bool mouseDragging;
    private UnityEngine.Vector3 mousePos3D;
    private float dragDistance;
    private UnityEngine.Plane dragPlane;
    private UnityEngine.Ray mouseRay;
    private UnityEngine.GameObject dragZone;
    private UnityEngine.Vector3 forceVector;
    private UnityEngine.Color currentColor;
    private string shaderString = "Transparent/Diffuse";
    private UnityEngine.Material dzMat;
    /// <summary>
    /// Field initializers run before this body, so noForceColor already holds yellow here.
    /// </summary>
    public Kanchaplayer()
    {
        currentColor = noForceColor;
    }
    public virtual void CreateDragPlane()
    {
        dragPlane = new UnityEngine.Plane(dragPlaneNormal, transform.position);
    }
    public virtual void Start()
    {
        // Looked up by exact scene name, spelling included; a name mismatch leaves the field null,
        // and the SendMessage on release then throws.
        ArtificialIntelligence = UnityEngine.GameObject.Find("ArtificialIntelligince");
        ScriptDestroyer = UnityEngine.GameObject.Find("ScriptDestroyer");
        CreateDragPlane();
    }
    public virtual void OnMouseDown()
    {
        mouseDragging = true;
        if (pauseOnDrag)
        {
        }
        // Rebuilt at the marble's current position, because the marble has usually moved since
        // Start.
        dragPlane = new UnityEngine.Plane(dragPlaneNormal, transform.position);
    }
    public virtual void OnMouseDrag()
    {
        // If the marble has drifted off the plane, the plane is re-anchored at its position so the
        // aim is measured at its current height.
        if (dragPlane.GetDistanceToPoint(transform.position) != 0)
            dragPlane = new UnityEngine.Plane(dragPlaneNormal, transform.position);
        mouseRay = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
        float r;
        // Raycast returns false when the ray is parallel to the plane or points away from it;
        // forceVector then keeps its last value.
        if (dragPlane.Raycast(mouseRay, out r))
        {
            mousePos3D = mouseRay.GetPoint(r);
            dragDistance = UnityEngine.Mathf.Clamp((mousePos3D - transform.position).magnitude, 0, magBase);
            // Dead zone: with a multiplier of 15, any drag under 1/15 of a unit gives no force. A
            // drag of 0.5 gives force 7.5 and magPercent 0.5; a drag of 3 is clamped to 1, giving
            // force 15 and magPercent 1.
            if (!(dragDistance * magMultiplier >= 1))
                dragDistance = 0;
            forceVector = mousePos3D - transform.position;
            forceVector.Normalize();
            forceVector *= dragDistance * magMultiplier;
            magPercent = dragDistance * magMultiplier / (magBase * magMultiplier);
            // Dividing by magMultiplier makes the drawn line as long as the clamped drag, so it
            // ends at the pointer when the pointer is within magBase; it is drawn only in the
            // editor.
            UnityEngine.Debug.DrawRay(transform.position, forceVector / magMultiplier, currentColor);
        }
    }
    public virtual void OnMouseUp()
    {
        mouseDragging = false;
        if (overrideVelocity)
            rigidbody.AddForce(-rigidbody.velocity, UnityEngine.ForceMode.VelocityChange);
        int r = 1;
        // With away, r is -1, so the force points from the pointer back through the marble.
        if (snapDirection == SnapDir.away)
            r = -1;
        rigidbody.AddForce(r * forceVector, forceTypeToApply);
        if (pauseOnDrag)
        {
        }
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("dragZone_Kancha1"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("dragZone_Kancha2"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("dragZone_Kancha3"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("dragZone_Kancha4"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("dragZone_Kancha5"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("dragZone_Kancha6"));
        // Hands the turn over: the opponent is told to attack, and the player's Kanchaplayer
        // components are removed until Aiscript.ScriptBuilder adds them back.
        ArtificialIntelligence.SendMessage("Attack");
        ScriptDestroyer.SendMessage("Destroyscripts");
    }
    /// <summary>
    /// Builds a flat, two-sided octagonal disc of radius r in the XZ plane. Vertices 0 to 8 are the
    /// center and eight rim points 45 degrees apart, and the loop below copies them into 9 to 17
    /// for the underside.
    /// </summary>
    public virtual UnityEngine.Mesh MakeDiscMeshBrute(float r)
    {
        UnityEngine.Mesh m = null;
        UnityEngine.Vector3[] v = new UnityEngine.Vector3[18];
        UnityEngine.Vector3[] n = new UnityEngine.Vector3[18];
        UnityEngine.Vector2[] uv = new UnityEngine.Vector2[18];
        int[] tris = new int[48];
        int i = 0;
        m = new UnityEngine.Mesh();
        v[0] = new UnityEngine.Vector3(0, 0, 0);
        v[1] = new UnityEngine.Vector3(0, 0, r);
        v[2] = new UnityEngine.Vector3(1, 0, 1).normalized * r;
        v[3] = new UnityEngine.Vector3(r, 0, 0);
        v[4] = new UnityEngine.Vector3(1, 0, -1).normalized * r;
        v[5] = new UnityEngine.Vector3(0, 0, -r);
        v[6] = new UnityEngine.Vector3(-1, 0, -1).normalized * r;
        v[7] = new UnityEngine.Vector3(-r, 0, 0);
        v[8] = new UnityEngine.Vector3(-1, 0, 1).normalized * r;
        for (i = 0; i < v.Length / 2; ++i)
        {
            v[v.Length / 2 + i] = v[i];
        }
        for (i = 0; i < n.Length; i++)
        {
            // The first half of the normals faces up and the second half faces down, so each side
            // is lit as its own face.
            if (i < n.Length / 2)
                n[i] = UnityEngine.Vector3.up;
            else
                n[i] = -UnityEngine.Vector3.up;
        }
        // Texture coordinates reuse the vertex layout, so they run from -r to r around a center at
        // 0,0.
        uv[0] = new UnityEngine.Vector2(0, 0);
        uv[1] = new UnityEngine.Vector2(0, r);
        uv[2] = new UnityEngine.Vector2(1, 1).normalized * r;
        uv[3] = new UnityEngine.Vector2(r, 0);
        uv[4] = new UnityEngine.Vector2(1, -1).normalized * r;
        uv[5] = new UnityEngine.Vector2(0, -r);
        uv[6] = new UnityEngine.Vector2(-1, -1).normalized * r;
        uv[7] = new UnityEngine.Vector2(-r, 0);
        uv[8] = new UnityEngine.Vector2(-1, 1).normalized * r;
        for (i = 0; i < uv.Length / 2; i++)
        {
            uv[uv.Length / 2 + i] = uv[i];
        }
        // Top side: eight fan triangles from center 0 around rim vertices 1 to 8, wrapping back to
        // 1.
        tris[0] = 0;
        tris[1] = 1;
        tris[2] = 2;
        tris[3] = 0;
        tris[4] = 2;
        tris[5] = 3;
        tris[6] = 0;
        tris[7] = 3;
        tris[8] = 4;
        tris[9] = 0;
        tris[10] = 4;
        tris[11] = 5;
        tris[12] = 0;
        tris[13] = 5;
        tris[14] = 6;
        tris[15] = 0;
        tris[16] = 6;
        tris[17] = 7;
        tris[18] = 0;
        tris[19] = 7;
        tris[20] = 8;
        tris[21] = 0;
        tris[22] = 8;
        tris[23] = 1;
        // Underside: the same fan from center 9 with the last two indices swapped, which reverses
        // the winding so these triangles face down.
        tris[24] = 9;
        tris[25] = 11;
        tris[26] = 10;
        tris[27] = 9;
        tris[28] = 12;
        tris[29] = 11;
        tris[30] = 9;
        tris[31] = 13;
        tris[32] = 12;
        tris[33] = 9;
        tris[34] = 14;
        tris[35] = 13;
        tris[36] = 9;
        tris[37] = 15;
        tris[38] = 14;
        tris[39] = 9;
        tris[40] = 16;
        tris[41] = 15;
        tris[42] = 9;
        tris[43] = 17;
        tris[44] = 16;
        tris[45] = 9;
        tris[46] = 10;
        tris[47] = 17;
        m.vertices = v;
        m.uv = uv;
        m.normals = n;
        m.triangles = tris;
        return m;
    }
}
