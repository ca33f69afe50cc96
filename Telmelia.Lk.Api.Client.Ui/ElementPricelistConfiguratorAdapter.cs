/*
 * Wraps an ElementPricelistConfigurator and exposes it through the wizard's
 * IElementPricelistConfigurator interface, turning each wrapped result object into the plain value
 * the interface returns: an int, a Stream, a list or an enum. Each method forwards straight to the
 * wrapped instance. Apart from that instance the adapter keeps no state, and disposing the adapter
 * disposes the wrapped configurator as well.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using IElementPricelistConfigurator = Telmelia.Lk.MbioeWizard.Interfaces.IElementPricelistConfigurator;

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
            // Rejecting null here means no forwarding method below has to check the wrapped
            // instance.
            if (elementPricelistConfigurator == null)
            {
                throw new ArgumentNullException("elementPricelistConfigurator");
            }
            _elementPricelistConfigurator = elementPricelistConfigurator;
        }

        public void Dispose()
        {
            _elementPricelistConfigurator.Dispose();
        }

        public int GetCurrentStep()
        {
            return _elementPricelistConfigurator.GetCurrentStep().Value;
        }

        public Stream GetPreviewImage(string previewIdentifier)
        {
            return _elementPricelistConfigurator.GetPreviewImage(previewIdentifier).Stream;
        }

        public List<CalculatedElementPricelistConfiguratorPrice> GetPrices()
        {
            // Each call builds a new list that copies only Description, Value and Currency from
            // every returned price.
            return _elementPricelistConfigurator.GetPrices().ElementPricelistConfiguratorPrices.Select(x => new CalculatedElementPricelistConfiguratorPrice { Description = x.Description, Value = x.Value, Currency = x.Currency }).ToList();
        }

        public Task<Stream> GetThumbnailAsync(Dictionary<string, object> parameters)
        {
            // The Begin/End pair runs on a thread-pool thread. The operation returned by
            // BeginGetThumbnail is what EndGetThumbnail needs, so the two calls must stay in this
            // order.
            return Task.Run(() =>
            {
                var operation = _elementPricelistConfigurator.BeginGetThumbnail(parameters).SynchronizedOperation;
                return _elementPricelistConfigurator.EndGetThumbnail(operation).Stream;
            });
        }

        public Stream GetVisualTree()
        {
            return _elementPricelistConfigurator.GetVisualTree().Stream;
        }

        /// <summary>
        /// Переход к следующему состоянию BR дерева: используется для перехода вперед по дереву.
        /// </summary>
        public ElementPricelistConfiguratorNextTreeResult NextVisualTree()
        {
            var result = _elementPricelistConfigurator.NextVisualTree();
            // The status is shifted so that NoError maps to the enum's underlying value 0. For
            // example, a status of NoError + 2 becomes
            // (ElementPricelistConfiguratorGotoTreeEnum)2. Hints, warnings and errors are copied
            // into new lists.
            return new ElementPricelistConfiguratorNextTreeResult { NextResult = (ElementPricelistConfiguratorGotoTreeEnum)(result.Status - WellKnownVisualTreeGotoStatus.NoError), Hints = result.Hints.ToList(), Warnings = result.Warnings.ToList(), Errors = result.Errors.ToList() };
        }

        public ElementPricelistConfiguratorGotoTreeEnum PreviousVisualTree()
        {
            // Uses the same offset mapping as NextVisualTree but returns only the status, without
            // hints, warnings or errors.
            return (ElementPricelistConfiguratorGotoTreeEnum)(_elementPricelistConfigurator.PreviousVisualTree().Status - WellKnownVisualTreeGotoStatus.NoError);
        }

        public void Save()
        {
            _elementPricelistConfigurator.Save();
        }

        public Stream UpdateVisualTree(VisualTreeActionData action)
        {
            // Only SenderId and NewValue are passed on, and the out result of the wrapped call is
            // discarded.
            return _elementPricelistConfigurator.UpdateVisualTree(action.SenderId, action.NewValue, out _).Stream;
        }
    }
}
