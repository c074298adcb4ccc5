// Stand-in for Spine.Atlas: pages and regions read from atlas text (page name, "key: value" lines, region names).
using System;
using System.Collections.Generic;

namespace Spine
{
	public class Atlas
	{
		public List<AtlasPage> Pages = new List<AtlasPage>();
		List<AtlasRegion> Regions = new List<AtlasRegion>();

		public Atlas(string atlasText)
		{
			AtlasPage page = null;
			AtlasRegion region = null;
			foreach (string raw in atlasText.Replace("\r", "").Split('\n'))
			{
				string line = raw.Trim();
				if (line.Length == 0)
				{
					page = null;
					region = null;
					continue;
				}

				int colon = line.IndexOf(':');
				if (colon < 0)
				{
					if (page == null)
					{
						page = new AtlasPage { name = line };
						Pages.Add(page);
					}
					else
					{
						region = new AtlasRegion { page = page, name = line };
						Regions.Add(region);
					}
					continue;
				}

				// Only size is read on pages, and only rotate, xy and size on regions. Spine's
				// reader also reads format, filter, repeat, orig, offset and index.
				string key = line.Substring(0, colon).Trim();
				string[] v = line.Substring(colon + 1).Split(',');
				if (region == null)
				{
					if (key == "size") { page.width = Int(v, 0); page.height = Int(v, 1); }
				}
				else if (key == "rotate") region.rotate = v[0].Trim() == "true";
				else if (key == "xy") { region.x = Int(v, 0); region.y = Int(v, 1); }
				else if (key == "size") { region.width = Int(v, 0); region.height = Int(v, 1); }
			}

			foreach (AtlasRegion r in Regions)
			{
				AtlasPage p = r.page;
				if (p.width <= 0 || p.height <= 0) continue;
				int w = r.rotate ? r.height : r.width, h = r.rotate ? r.width : r.height;
				r.u = r.x / (float)p.width;
				r.v = r.y / (float)p.height;
				r.u2 = (r.x + w) / (float)p.width;
				r.v2 = (r.y + h) / (float)p.height;
			}
		}

		static int Int(string[] values, int i)
		{
			return i < values.Length ? int.Parse(values[i].Trim()) : 0;
		}

		public AtlasRegion FindRegion(string name)
		{
			return Regions.Find(r => r.name == name);
		}
	}
}
