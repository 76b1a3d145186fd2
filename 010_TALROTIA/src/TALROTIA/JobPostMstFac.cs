/*
 * Two factories build the job-post master screens as WinForms controls. The detail factory takes
 * an int and fills a model with the current customer, the selected office and that int as the post
 * key. It then shows the control in edit mode. The list factory creates the list control and
 * initializes it synchronously.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls;
using TALROTIA.Common;
using JobPostMst.Model;

namespace TALROTIA
{
    public class FacJobPostMstDetail : IControlFactory
    {
        public Control Create(object param)
        {
            ucJobPostMstDetail ctrl = new ucJobPostMstDetail();

            // Only a boxed int loads data; null or any other type returns a blank detail control.
            if (param is int)
            {
                int i = (int)param;
                JobPostMstModel m = new JobPostMstModel();

                m.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                m.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                m.役職SEQ = i;
                ctrl.showJobPostMstDetail(ConstCommon.DisplayType.Edit, m);
            }

            return ctrl;
        }

        public async Task<Control> CreateAsync(object param)
        {
            ucJobPostMstDetail ctrl = new ucJobPostMstDetail();

            if (param is int)
            {
                int i = (int)param;
                JobPostMstModel m = new JobPostMstModel();

                m.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                m.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                m.役職SEQ = i;
                // Awaiting means the control is returned only after the detail display step
                // completes.
                await ctrl.showJobPostMstDetail(ConstCommon.DisplayType.Edit, m);
            }

            return ctrl;
        }
    }

    public class FacJobPostMstList : IControlFactory
    {
        public Control Create(object param)
        {
            ucJobPostMstList ctrl = new ucJobPostMstList();
            // Initialize runs before returning, so the caller receives a prepared list.
            ctrl.Initialize();
            return ctrl;
        }

        public Task<Control> CreateAsync(object param)
        {
            throw new NotImplementedException();
        }
    }
}
