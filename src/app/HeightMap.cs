using System;
using System.Globalization;
using System.IO;

unsafe internal partial class Module1
{
  /// <summary>
  /// Loads a height map from text: its width, height and vertical scale on the first line, then one
  /// line of integer samples for each row. Each height is a sample times the scale.
  /// </summary>
  public static partial app.HeightMap* LoadHeightMap(app.HeightMap* instance, std.basic_string* path)
  {
    string[] lines = File.ReadAllLines(new string(GetCStr(path)));
    string[] header = lines[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
    *instance = default;
    instance->width = int.Parse(header[0], CultureInfo.InvariantCulture);
    instance->height = int.Parse(header[1], CultureInfo.InvariantCulture);
    instance->scale = float.Parse(header[2], CultureInfo.InvariantCulture);
    instance->samples = (float*)AllocateMemory((uint)(instance->width * instance->height * sizeof(float)));
    instance->min = float.MaxValue;
    instance->max = float.MinValue;
    for (int y = 0; y < instance->height; y++)
    {
      string[] row = lines[1 + y].Split(' ', StringSplitOptions.RemoveEmptyEntries);
      for (int x = 0; x < instance->width; x++)
      {
        float height = int.Parse(row[x], CultureInfo.InvariantCulture) * instance->scale;
        instance->samples[y * instance->width + x] = height;
        instance->min = Math.Min(instance->min, height);
        instance->max = Math.Max(instance->max, height);
      }
    }
    return instance;
  }

  /// <summary>A coordinate outside the grid is taken at the nearest edge.</summary>
  public static partial float GetHeightAt(app.HeightMap* instance, int x, int y)
  {
    x = Math.Clamp(x, 0, instance->width - 1);
    y = Math.Clamp(y, 0, instance->height - 1);
    return instance->samples[y * instance->width + x];
  }

  public static partial double GetHeightMapMin(app.HeightMap* instance)
  {
    return instance->min;
  }

  public static partial double GetHeightMapMax(app.HeightMap* instance)
  {
    return instance->max;
  }

  public static partial double GetHeightMapScale(app.HeightMap* instance)
  {
    return instance->scale;
  }
}
