/*
 * Pairs an output file name with the list of analyzed frames it holds.
 */
using System.Collections.Generic;

namespace GarsaZo.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
        public string FileName { get; set; }

        public List<LayeredHostM> AnalyzedFrames { get; set; } = [];
    }
}
