/*
 * Exposes a hero's name and health, and changes health through damage and healing.
 */
namespace CodeReward11
{
    partial class Hero
    {

        public string GetName() {
            return heroName;
        }

        // Return health for testing purposes
        public int GetHealth() {
            return heroHealth;
        }

        public void TakeDamage(int damageAmount) {
            int healthAfterDamage = heroHealth - damageAmount;
            // Health is clamped at zero, so 15 damage against 10 health leaves 0, not -5.
            heroHealth = healthAfterDamage < 0 ? 0 : healthAfterDamage;
        }

        public void Heal(int healAmount) {
            heroHealth = heroHealth + healAmount;
        }
    }
}
