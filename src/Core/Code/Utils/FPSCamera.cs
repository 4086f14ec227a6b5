/*
 * At Start, builds a new mesh from the inspector's vertex, UV and triangle arrays and assigns it
 * to the MeshFilter.
 */
#define IsPhone
using UnityEngine;


public class ExampleClass : MonoBehaviour {
    
    public Vector3[] newVertices;
    public Vector2[] newUV;
    public int[] newTriangles;

    void Start() {
        Mesh mesh = new Mesh();
        GetComponent<MeshFilter>().mesh = mesh;
        mesh.vertices = newVertices;
        mesh.uv = newUV;
        mesh.triangles = newTriangles;
    }
}
