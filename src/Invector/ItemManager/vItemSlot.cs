/*
 * Declares the delegate signatures for slot events and the slot component they refer to. One
 * delegate takes a whole list of vItemSlot, and three take a single slot.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
namespace Invector.ItemManager
{
    public delegate void OnCompleteSlotList(List<vItemSlot> slots);
    public delegate void OnSelectSlot(vItemSlot slot);
    public delegate void OnSubmitSlot(vItemSlot slot);
    public delegate void ItemSlotEvent(vItemSlot item);

    /// <summary>
    /// A slot that shows an item.
    /// </summary>
    public class vItemSlot : MonoBehaviour
    {
    }
}
