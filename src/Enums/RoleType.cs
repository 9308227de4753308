/*
 * Roles are numbered Anonymous 0, User 1, SuperUser 2, so an unset role is Anonymous.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Identifies roles which current user can have
    /// </summary>
    public enum RoleType
    {
        Anonymous,
        User,
        SuperUser
    }
}
