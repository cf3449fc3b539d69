/*
 * The choices for TPTopPanel.Type: None, Employee or Company.
 */
namespace PComponents
{
	public enum TopPanelValues
	{
		None,
		Employee,
		Company
	}
}
