/*
 * Read-only accessors for a die's side count and the side currently facing up.
 */
namespace CodeReward11
{
    partial class Die
    {
        public int GetNumberOfSides() {
            return numberOfSides;
        }

        public int GetSideUp() {
            return sideUp;
        }
    }
}
