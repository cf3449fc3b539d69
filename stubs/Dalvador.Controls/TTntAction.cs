// Stand-in for the third-party action component Dalvador.Controls.TTntAction: the same class as
// Burkovsky.Controls.TTntAction under a second name.
namespace Dalvador.Controls
{
	public class TTntAction : Burkovsky.Controls.TTntAction
	{
	}
}
