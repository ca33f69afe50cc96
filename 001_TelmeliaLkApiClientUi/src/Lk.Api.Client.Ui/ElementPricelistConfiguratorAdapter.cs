using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using Telmelia.Lk.MbioeWizard.Interfaces;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Адаптер класса ElementPricelistConfigurator, который будет реализовывать интерфейс IElementPricelistConfigurator
    /// </summary>
    /// <remarks>
    /// Этот класс нужен для обратной совместимости с сервером, т.к. под каждый вызов ElementPricelistConfigurator раньше создавался свой сервис.
    /// При этом не требуется менять все вызовы в Wizard
    /// </remarks>
    internal class ElementPricelistConfiguratorAdapter : IElementPricelistConfigurator
    {
        private readonly ElementPricelistConfigurator _elementPricelistConfigurator;

        public ElementPricelistConfiguratorAdapter(ElementPricelistConfigurator elementPricelistConfigurator)
        {
            if (elementPricelistConfigurator == null)
            {
                throw new ArgumentNullException("elementPricelistConfigurator");
            }
            _elementPricelistConfigurator = elementPricelistConfigurator;
        }

        public void Dispose()
        {
            ((Disposable)_elementPricelistConfigurator).Dispose();
        }

        public int GetCurrentStep()
        {
            return _elementPricelistConfigurator.GetCurrentStep();
        }

        public Stream GetPreviewImage(string previewIdentifier)
        {
            return _elementPricelistConfigurator.GetPreviewImage(previewIdentifier);
        }

        public List<CalculatedElementPricelistConfiguratorPrice> GetPrices()
        {
            return _elementPricelistConfigurator.GetPrices();
        }

        public Task<Stream> GetThumbnailAsync(Dictionary<string, object> parameters)
        {
            return new Task<Stream>(() =>
            {
                ISynchronizedOperation operation = _elementPricelistConfigurator.BeginGetThumbnail(parameters);
                return _elementPricelistConfigurator.EndGetThumbnail(operation);
            });
        }

        public Stream GetVisualTree()
        {
            return _elementPricelistConfigurator.GetVisualTree();
        }

        /// <summary>
        /// Переход к следующему состоянию BR дерева: используется для перехода вперед по дереву.
        /// </summary>
        public ElementPricelistConfiguratorNextTreeResult NextVisualTree()
        {
            return _elementPricelistConfigurator.NextVisualTree();
        }

        public ElementPricelistConfiguratorGotoTreeEnum PreviousVisualTree()
        {
            return _elementPricelistConfigurator.PreviousVisualTree();
        }

        public void Save()
        {
            _elementPricelistConfigurator.Save();
        }

        public Stream UpdateVisualTree(VisualTreeActionData action)
        {
            return _elementPricelistConfigurator.UpdateVisualTree(action);
        }
    }
}
