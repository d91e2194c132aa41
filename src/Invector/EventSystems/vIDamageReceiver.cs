/*
 * Contract for objects that take a Damage; hitReaction defaults to true.
 */
namespace Invector.EventSystems
{
    public interface vIDamageReceiver
    {
        void TakeDamage(Damage damage, bool hitReaction = true);
    }
}
