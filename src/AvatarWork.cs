/*
 * AvatarWork is the base type of RaidBossWork; nothing calls a member of it.
 */
public class AvatarWork {
}
