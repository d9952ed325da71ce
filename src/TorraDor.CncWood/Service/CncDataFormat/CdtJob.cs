/*
 * Pairs a job's output file name with the layered host frames analyzed for it.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorraDor.CncWood.Service.CncDataFormat;

public class CdtJob {

  /// <summary>
  /// Starts null; nothing here assigns it.
  /// </summary>
  public string FileName { get;  set; }
  /// <summary>
  /// 用于生成 CDT  文件
  /// </summary>
  public List<LayeredHostM> AnalyzedFrames { get; set; } = [];

}
