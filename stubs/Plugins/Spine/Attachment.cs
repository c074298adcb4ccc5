// Stand-in for Spine.Attachment: something a slot shows, known by name.
namespace Spine
{
	public abstract class Attachment
	{
		string Name { get; set; }

		protected Attachment(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
