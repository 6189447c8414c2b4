using System.Collections.Generic;
using UnityEngine;

// The game of the car yard.
public class ScGame : MonoBehaviour
{
    public List<int> carLevels = new List<int>();

    public void GameAdsCar(int level)
    {
        carLevels.Add(level);
    }
}
