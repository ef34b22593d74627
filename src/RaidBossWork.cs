/*
 * RaidBossWork is an AvatarWork subtype that adds no members of its own.
 */
using UnityEngine;

public class RaidBossWork : AvatarWork {
}
