/*
 * Three sensor states; Disabled is zero, the default for unset values.
 */
namespace Reports
{
	public enum TriStateSensor
	{
		Disabled,
		Green,
		Red
	};
};
