// Stand-in for CircleImage (round image UI plugin), only the members this project calls.
using UnityEngine.UI;

public class CircleImage : Image
{
}
