/*
 * Contract for equipment that is notified when a vItem is equipped or unequipped.
 */
namespace Invector.ItemManager
{
    public interface vIEquipment
    {
        void OnEquip(vItem item);
        void OnUnequip(vItem item);
    }
}
