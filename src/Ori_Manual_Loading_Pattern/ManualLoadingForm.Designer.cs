// TEMPORARY PLACEHOLDER: replaced by the real designer code
namespace Ori_Manual_Loading_Pattern
{
    partial class ManualLoadingForm
    {
        private void InitializeComponent() { }
    }
}
