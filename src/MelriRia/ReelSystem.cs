using UnityEngine;

namespace MelriRia
{
    /// <summary>
    /// One reel GameObject per column, and the position that each stood at when the system was made.
    /// </summary>
    public class ReelSystem
    {
        private GameObject[] data_reels;
        private Vector3[] data_startPositions;

        public ReelSystem(GameObject[] reels)
        {
            data_reels = reels;
            data_startPositions = new Vector3[reels.Length];
            for (int i = 0; i < reels.Length; i++)
            {
                data_startPositions[i] = reels[i].transform.position;
            }
        }

        public GameObject[] reels
        {
            get { return data_reels; }
        }

        public void ResetReelsPosition()
        {
            for (int i = 0; i < data_reels.Length; i++)
            {
                data_reels[i].transform.position = data_startPositions[i];
            }
        }
    }
}
