namespace CodeReward11
{
    partial class LootBox
    {

        public bool GetIsFull() {
            return isFull;
        }

        public string DispenseLoot() {
            // An empty box yields an empty string, not null; dispensing never clears isFull.
            return isFull ? thingZenTookFromTheLootBox : "";
        }

    }
}
