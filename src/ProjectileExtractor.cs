/*
 * Spawns a projectile's visual pieces into the scene: it first obtains the projectile from the
 * round's prefab if none is assigned, then instantiates its extra display and every submunition
 * prefab.
 */
using FistVR;
using UnityEngine;

public partial class ProjectileExtractor : MonoBehaviour
{
    public FVRFireArmRound Round;
    public BallisticProjectile Projectile;

    public void Extract(){
        // An assigned Projectile takes precedence, and a newly created one is kept in the field.
        if(Round != null && Projectile == null) Projectile = Instantiate(Round.BallisticProjectilePrefab).GetComponent<BallisticProjectile>();
        if(Projectile.ExtraDisplay != null) Instantiate(Projectile.ExtraDisplay);
        foreach (BallisticProjectile.Submunition submunition in Projectile.Submunitions)
        {
            foreach (GameObject prefab in submunition.Prefabs)
            {
                Instantiate(prefab);
            }
        }
    }
}
