/*
 * Two data holders built through primary constructors: one keeps a frame with its host
 * configuration and compound-structure layer list, the other pairs an ICncFrame with its parts
 * split into two collections.
 */
using TorraDor.CncWood.ExporterConfiguration;
using TorraDor.CncWood.Service.Frame.Data;
using TorraDor.CompoundStructureExtensions.Classes;
using TorraDor.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.DB;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using System.Collections.Generic;

namespace TorraDor.CncWood.Service.Frame.LayeredFrame;

public class WallAndFramesInitialData(WallAndFrames frame,
    HostObjectAttrbutesAndLayerInfo frameHostConfig,
    List<CompoundStructureLayerInfo> layers)
{
    /// <summary>
    /// Private setters with no code here using them, so these keep their constructor values.
    /// </summary>
    public WallAndFrames Frame { get; private set; } = frame;
    public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; } = frameHostConfig;
    public List<CompoundStructureLayerInfo> Layers { get; private set; } = layers;
}

public class CncFrameWithPartsConfig(ICncFrame frame)
{
    public ICncFrame Frame { get; private set; } = frame;
    /// <summary>
    /// Starts empty, not null, so callers can add entries without checking first.
    /// </summary>
    public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = [];
    public List<Element> PartsWithoutConfig = [];
}
