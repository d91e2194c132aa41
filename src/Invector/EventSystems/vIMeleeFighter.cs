/*
 * Contract for a melee combatant: turning attacks on and off, breaking and recoiling by integer
 * ID, receiving an attack from another fighter, and exposing its vCharacter.
 */
namespace Invector.EventSystems
{
    public interface vIMeleeFighter
    {
        void OnEnableAttack();
        void OnDisableAttack();
        void ResetAttackTriggers();
        void BreakAttack(int breakAtkID);
        void OnRecoil(int recoilID);
        void OnReceiveAttack(Damage damage, vIMeleeFighter attacker);
        vCharacter Character();
    }
}
