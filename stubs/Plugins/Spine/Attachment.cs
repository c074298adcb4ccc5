// Stand-in for Spine.Attachment: something a slot shows, known by name.
namespace Spine
{
	public abstract class Attachment
	{
		public string Name { get; private set; }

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
