// Stand-in for SpriteDeformer (Telbevex asset): a deformable sprite mesh; here it keeps its sprite and material on its MeshRenderer.
using UnityEngine;

namespace Telbevex.SpriteDeformerTools
{
    public class SpriteDeformerAnimation : MonoBehaviour
    {
        public Sprite sprite;

        MeshRenderer _meshRender;

        public MeshRenderer meshRender
        {
            get
            {
                if (_meshRender == null)
                {
                    _meshRender = GetComponent<MeshRenderer>();
                    if (_meshRender == null) _meshRender = gameObject.AddComponent<MeshRenderer>();
                }
                return _meshRender;
            }
        }

        public Material material
        {
            get { return meshRender.material; }
            set { meshRender.material = value; }
        }
    }
}
