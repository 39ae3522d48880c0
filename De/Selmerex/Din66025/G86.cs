/*
 * Has no fields or logic, and the constructor does nothing.
 */
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Din66025
{
  public class G86
  {
    public G86()
    {
    }
  }
}
