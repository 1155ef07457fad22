// Stand-in for the recognition engine (ReceiptCapture.dll): the engine object and the params
// objects it creates, which keep what is set on them.
using System;
using ReceiptCapture;

namespace ReceiptCaptureEngine
{
    internal class EngineObject : Engine
    {
        public long ParentWindow { get; set; }
        public string ApplicationTitle { get; set; }

        public ReceiptRecognizer CreateReceiptRecognizer() => new RecognizerObject();
        public ImagePreprocessingParams CreateImagePreprocessingParams() => new PreprocessingParamsObject();
        public ReceiptSynthesisParams CreateReceiptSynthesisParams() => new SynthesisParamsObject();
        public XmlExportParams CreateXmlExportParams() => new XmlExportParamsObject();
        public ImageOpeningParams CreateImageOpeningParams() => new OpeningParamsObject();

        public void SetCurrentLicense(ILicense TargetLicense, bool IsSharedCPUCoresMode) => throw new NotImplementedException();
        public ILicenses GetAvailableLicenses(string CustomerProjectId, string Reserved) => throw new NotImplementedException();
        public void SetLicensingConnectionRecoveryCallback(ILicensingConnectionRecoveryCallback Callback) => throw new NotImplementedException();
        public bool RestartLicensing() => throw new NotImplementedException();
        public void StartLogging(string LogFileName, bool WriteMethodCalls) => throw new NotImplementedException();
        public void StopLogging() => throw new NotImplementedException();
        public void SetParallelProcessingCallback(IParallelProcessingCallback Callback) => throw new NotImplementedException();
        public IIntsCollection CreateIntsCollection() => throw new NotImplementedException();
        public IStringsCollection CreateStringsCollection() => throw new NotImplementedException();
        public IReceiptEtalon OpenReceiptEtalon(string EtalonPath, int Country) => throw new NotImplementedException();
        public ICommodityTrainer OpenCommodityTrainer(string PathToData, int CountriesOfOrigin) => throw new NotImplementedException();
        public ICommodityEtalon OpenCommodityEtalon(string EtalonPath) => throw new NotImplementedException();
        public IRegion CreateRegion() => throw new NotImplementedException();
        public IImageModification CreateImageModification() => throw new NotImplementedException();
        public void LoadProfile(string FileName) => throw new NotImplementedException();
    }

    internal class PreprocessingParamsObject : ImagePreprocessingParams
    {
        public bool CorrectOrientation { get; set; }
        public ThreeStatePropertyValueEnum CorrectSkew { get; set; }

        public void CopyFrom(ImagePreprocessingParams From) => throw new NotImplementedException();
        public void SaveToFile(string Path) => throw new NotImplementedException();
        public void LoadFromFile(string Path) => throw new NotImplementedException();
    }

    internal class OpeningParamsObject : ImageOpeningParams
    {
        public ThreeStatePropertyValueEnum TreatAsPhoto { get; set; }

        public void CopyFrom(ImageOpeningParams From) => throw new NotImplementedException();
        public void SaveToFile(string Path) => throw new NotImplementedException();
        public void LoadFromFile(string Path) => throw new NotImplementedException();
    }

    internal class SynthesisParamsObject : ReceiptSynthesisParams
    {
        public int CountriesOfOrigin { get; set; }

        public void SetReceiptEtalon(IReceiptEtalon ReceiptEtalon) => throw new NotImplementedException();
        public void SetCommodityEtalon(ICommodityEtalon CommodityEtalon) => throw new NotImplementedException();
    }

    internal class XmlExportParamsObject : XmlExportParams
    {
        public bool WriteLineItems { get; set; }
        public bool WriteExtendedFields { get; set; }
    }
}
