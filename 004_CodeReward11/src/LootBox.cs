/*
 * Reports through a read-only accessor whether the loot box is full.
 */
namespace CodeReward11
{
    partial class LootBox
    {

        public bool GetIsFull() {
            return isFull;
        }

    }
}
