/*
 * Declares a static Start entry point whose body does nothing.
 */
namespace ZalsaNia.Planner.Deployment.Kernel.ZalsaNiaV6
{
	public class Session {
		
		static public void Start() {
		}
	}
}
