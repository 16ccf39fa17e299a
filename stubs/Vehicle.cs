// Stand-ins for the vehicle physics package that the game was made with, which no registry serves:
// the scripts only find these by type to take their object's name.
using UnityEngine;

public class VehicleParent : MonoBehaviour { }

public class wheel : MonoBehaviour { }
