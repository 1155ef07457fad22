/*
 * Drives one recognition run over a receipt image with the ReceiptCapture engine and keeps the
 * first receipt found, which callers read through Receipt. Process loads the engine once and
 * reuses it, then closes any earlier recognizer. It builds the preprocessing, opening and
 * synthesis parameters from ProcessingSettings, adds the image and runs recognition, reporting
 * steps and progress through two optional callbacks. The engine loader, recognizer and receipt are
 * shared state. The receipt is valid only while its recognizer is open, and Dispose closes both.
 */
using System;
using ReceiptCapture;

namespace Sample
{
    // Settings of image and receipt processing
    internal class ProcessingSettings
    {
        public ReceiptCountriesEnum Country = ReceiptCountriesEnum.RCO_COO_Europe;
        public bool TreatAsPhoto = true;
    }

    // Class for working with receipt recognizing
    internal class Processor : IDisposable
    {
        /// <summary>
        /// Both callbacks are optional and run synchronously on the thread calling Process; a null
        /// field just skips the report.
        /// </summary>
        public delegate void ProgressChangedActionHandler(int progress);
        public delegate void StepChangedActionHandler(string description);
        public StepChangedActionHandler StepChangedAction;
        public ProgressChangedActionHandler ProgressChangedAction;

        #region Private
        EngineLoader engineLoader;
        IReceiptRecognizer recognizer;
        IReceipt receipt;
        #endregion Private

        #region IDisposable Members
        public void Dispose()
        {
            // The null check makes a second Dispose call do nothing; the recognizer is closed
            // before the engine loader that created it is disposed.
            if (engineLoader != null)
            {
                ResetRecognizer();
                engineLoader.Dispose();
                engineLoader = null;
            }
        }
        #endregion IDisposable Members


        // Performs recognition of an image or a document
        public void Process(string imagePath, ProcessingSettings settings)
        {
            setProgress(5);
            setStep("Loading engine...");
            loadEngine();

            setProgress(35);
            // Closing the earlier recognizer here makes Receipt return null until this run
            // succeeds, so a failed run never leaves the old result visible.
            ResetRecognizer();

            setStep("Applying settings...");
            ImagePreprocessingParams imagePreprocessingParams = engine.CreateImagePreprocessingParams();
            imagePreprocessingParams.CorrectOrientation = true;
            imagePreprocessingParams.CorrectSkew = ThreeStatePropertyValueEnum.TSPV_False;

            ImageOpeningParams imageOpeningParams = engine.CreateImageOpeningParams();
            // TreatAsPhoto is only ever forced to True; with the setting off it stays Undefined
            // rather than False.
            imageOpeningParams.TreatAsPhoto = ThreeStatePropertyValueEnum.TSPV_Undefined;
            if (settings.TreatAsPhoto)
                imageOpeningParams.TreatAsPhoto = ThreeStatePropertyValueEnum.TSPV_True;

            ReceiptSynthesisParams receiptSynthesisParams = engine.CreateReceiptSynthesisParams();
            receiptSynthesisParams.CountriesOfOrigin = (int)settings.Country;

            setStep("Loading image...");
            recognizer = engine.CreateReceiptRecognizer();
            recognizer.AddImageFileEx(imagePath, imageOpeningParams, null, null);

            setProgress(70);
            setStep("Processing...");
            recognizer.Process(imagePreprocessingParams, receiptSynthesisParams);

            // An image with no detected receipt throws; receipt then stays null, and the new
            // recognizer stays open until the next ResetRecognizer or Dispose.
            if (recognizer.Receipts.Count == 0)
                throw new Exception("No receipts in the file");

            // Only the first receipt is kept, even when several are found.
            receipt = recognizer.Receipts[0];

            setProgress(100);
        }

        // Closes the recognizer
        public void ResetRecognizer()
        {
            if (recognizer != null)
            {
                // The receipt is dropped before Close, so the Receipt property never hands out an
                // object from a closed recognizer.
                receipt = null;
                recognizer.Close();
                recognizer = null;
            }
        }

        // Gets receipt object, received as result of the recognition.
        public IReceipt Receipt { get { return receipt; } }

        #region Private methods

        // Loads engine.
        private void loadEngine()
        {
            if (engineLoader == null)
                engineLoader = new EngineLoader();
        }

        // Change the current step of the recognition process.
        private void setStep(string description)
        {
            if (StepChangedAction != null)
                StepChangedAction(description);
        }

        // Change the progress of the received document recognition.
        private void setProgress(int progress)
        {
            if (ProgressChangedAction != null)
            {
                // Values above 100 are clamped; Process itself sends 5, 35, 70 and 100.
                if (progress > 100)
                    progress = 100;
                ProgressChangedAction(progress);
            }
        }

        private IEngine engine
        {
            get
            {
                if (engineLoader == null)
                    loadEngine();
                return engineLoader.Engine;
            }
        }
        #endregion Private methods
    }
}
