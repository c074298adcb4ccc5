// Stand-in for Spine.ExposedList<T>: the list type Spine's objects keep their parts in.
using System.Collections.Generic;

namespace Spine
{
	public class ExposedList<T> : List<T>
	{
	}
}
