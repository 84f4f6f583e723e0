using System.Windows.Forms;
using TEST.Objects;
using Xunit;
using static TEST.Tests.Helpers;

namespace TEST.Tests
{
    public class GameTests
    {
        [Fact]
        public void Starts_on_the_shipped_Mainmap_with_the_character_at_its_spawn_point()
        {
            RestoreShipped();
            using (var game = new Form1())
            {
                var map = Get<Map>(game, "mapitem");
                var character = Get<PictureBox>(game, "Charakter");
                Assert.Equal("Mainmap", map.Name);
                Assert.Equal(character.Location, Screen(game, map.SpawnPoint.X, map.SpawnPoint.Y));
                var health = Get<CustomProgressBar>(game, "healthbar");
                Assert.Equal(health.Maximum, health.Value);
                Assert.Equal("Sword", Get<Label>(game, "hotbaritemname").Text);
                Assert.Equal("Damage: 10", Get<Label>(game, "hotbariteminfo").Text);
            }
        }
    }
}
