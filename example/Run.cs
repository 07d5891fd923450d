// The start: does the hosts' part, then extracts a round.
#:project ../src
using FistVR;
using UnityEngine;

new sellelia.Fallout4PipeWeapons.Fallout4PipeWeaponsPlugin();

var pellet = new GameObject { name = "Pellet" };
var projectile = new BallisticProjectile
{
    ExtraDisplay = new GameObject { name = "Tracer" },
    Submunitions = { new BallisticProjectile.Submunition { Prefabs = { pellet, pellet } } },
};
// The prefab holds the projectile as its only component, so GetComponent<BallisticProjectile>() on
// it returns that projectile.
var round = new FVRFireArmRound { BallisticProjectilePrefab = new GameObject { name = "Slug", Components = { projectile } } };
new ProjectileExtractor { Round = round }.Extract();
