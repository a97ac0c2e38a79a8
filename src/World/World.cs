/*
 * Interfaces giving the world access to two characters, Anling and Cody, each able to store,
 * return and clear a set of item slots.
 */
using Undying.Actor;
using Undying.Inventory;
using UnityEngine;

namespace Undying.World    
{
    public interface IWorld
    {
        IWorldCharacter Anling { get; }
        IWorldCharacter Cody   { get; }
    }

    public interface IWorldCharacter
    {
        void         StoreSlots(IItemSlot[] slots);
        IItemSlot[]  GetStoredSlots();
        void         ClearStoreSlots();
    }
}
