// Plain stand-in for the slot game's scene, from the game's slot kit.
namespace BE
{
    public class SceneSlotGame
    {
        public static SceneSlotGame instance = new SceneSlotGame();

        public void OnRewardEnded(float value)
        {
            UnityEngine.Debug.Log("SceneSlotGame.OnRewardEnded " + value);
        }
    }
}
