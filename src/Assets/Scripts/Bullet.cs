/*
 * Moves the object each frame along its local up axis at bulletSpeed units per second.
 */
using UnityEngine;

public partial class Bullet : MonoBehaviour
{
    public float bulletSpeed;
    private void Update()
    {
        bulletMech();
    }


    private void bulletMech()
    {
        this.transform.Translate(Vector2.up * Time.deltaTime * bulletSpeed);
    }


}
