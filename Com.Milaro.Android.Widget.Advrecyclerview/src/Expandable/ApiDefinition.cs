/*
 * Declares C# interfaces that bind Java interfaces of a recycler view library for expandable and
 * swipeable list items, so managed classes can implement them and Java code can call them. The two
 * view holder interfaces expose per-holder state as get/set properties. The two adapter interfaces
 * expose callbacks that take a view holder, typed as Java.Lang.Object, plus int positions or
 * codes; their swipe callbacks return a SwipeResultAction. Every accessor and method has a
 * Register attribute giving the Java method name, its JNI signature and a connector, which the
 * runtime uses to route calls both ways, so all three must match the Java side exactly.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='ExpandableItemViewHolder']"
    [Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemViewHolder", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolderInvoker")]
    public interface IExpandableItemViewHolder : IJavaObject, IDisposable {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='ExpandableItemViewHolder']/method[@name='getExpandStateFlags' and count(parameter)=0]"
        int ExpandStateFlags {
            [Register ("getExpandStateFlags", "()I", "GetGetExpandStateFlagsHandler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Binds the setter to setExpandStateFlags with signature (I)V, meaning one int
            // argument and a void result. The interface sets no range on the value. Whatever int
            // the caller supplies crosses to Java as is, so the meaning of each bit is decided by
            // the implementation.
            [Register ("setExpandStateFlags", "(I)V", "GetSetExpandStateFlags_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='ExpandableSwipeableItemAdapter']"
    [Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableSwipeableItemAdapter", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapterInvoker")]
    [JavaTypeParameters (new string [] {"GVH extends android.support.v7.widget.RecyclerView.ViewHolder", "CVH extends android.support.v7.widget.RecyclerView.ViewHolder"})]
    public interface IExpandableSwipeableItemAdapter : IBaseExpandableSwipeableItemAdapter, IJavaObject, IDisposable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='ExpandableSwipeableItemAdapter']/method[@name='onSwipeChildItem' and count(parameter)=4 and parameter[1][@type='RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("onSwipeChildItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;", "GetOnSwipeChildItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
        Swipeable.Action.SwipeResultAction OnSwipeChildItem (Java.Lang.Object @p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='ExpandableSwipeableItemAdapter']/method[@name='onSwipeGroupItem' and count(parameter)=3 and parameter[1][@type='RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("onSwipeGroupItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;", "GetOnSwipeGroupItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
        Swipeable.Action.SwipeResultAction OnSwipeGroupItem (Java.Lang.Object @p0, int p1, int p2);
    }
}

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemAdapter']"
    [Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemAdapter", "", "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapterInvoker")]
    [JavaTypeParameters (new string [] {"T extends android.support.v7.widget.RecyclerView.ViewHolder"})]
    public interface ISwipeableItemAdapter : IJavaObject, IDisposable {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemAdapter']/method[@name='onGetSwipeReactionType' and count(parameter)=4 and parameter[1][@type='RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("onGetSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)I", "GetOnGetSwipeReactionType_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
        int OnGetSwipeReactionType (Java.Lang.Object @p0, int p1, int p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemAdapter']/method[@name='onSetSwipeBackground' and count(parameter)=3 and parameter[1][@type='RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("onSetSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V", "GetOnSetSwipeBackground_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
        void OnSetSwipeBackground (Java.Lang.Object @p0, int p1, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Fields=new string [] {"DrawableSwipeNeutralBackground", "DrawableSwipeLeftBackground", "DrawableSwipeUpBackground", "DrawableSwipeRightBackground", "DrawableSwipeDownBackground"})] int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemAdapter']/method[@name='onSwipeItem' and count(parameter)=3 and parameter[1][@type='RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("onSwipeItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;", "GetOnSwipeItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
        Action.SwipeResultAction OnSwipeItem (Java.Lang.Object @p0, int p1, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Fields=new string [] {"ResultNone", "ResultCanceled", "ResultSwipedLeft", "ResultSwipedUp", "ResultSwipedRight", "ResultSwipedDown"})] int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemAdapter']/method[@name='onSwipeItemStarted' and count(parameter)=2 and parameter[1][@type='RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
        [Register ("onSwipeItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnSwipeItemStarted_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
        void OnSwipeItemStarted (Java.Lang.Object @p0, int p1);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']"
    [Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemViewHolder", "", "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker")]
    public interface ISwipeableItemViewHolder : IJavaObject, IDisposable {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getAfterSwipeReaction' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setAfterSwipeReaction' and count(parameter)=1 and parameter[1][@type='int']]"
        int AfterSwipeReaction {
            // Getter registered as getAfterSwipeReaction with signature ()I. The reaction is a
            // plain int code; unlike the parameters of OnSwipeItem and OnSetSwipeBackground, it
            // has no IntDef attribute listing allowed constants.
            [Register ("getAfterSwipeReaction", "()I", "GetGetAfterSwipeReactionHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter registered as setAfterSwipeReaction, signature (I)V. The getter and the
            // setter each carry their own Register attribute. A wrong name or signature here
            // breaks only writes from Java into a managed implementation, while reads keep
            // working.
            [Register ("setAfterSwipeReaction", "(I)V", "GetSetAfterSwipeReaction_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getMaxDownSwipeAmount' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setMaxDownSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
        float MaxDownSwipeAmount {
            // Getter for getMaxDownSwipeAmount. The signature ()F returns a Java float, which is a
            // 32-bit IEEE value on both sides, so it maps directly to the C# float with no
            // conversion.
            [Register ("getMaxDownSwipeAmount", "()F", "GetGetMaxDownSwipeAmountHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setMaxDownSwipeAmount, signature (F)V: takes one float and returns
            // nothing. No bounds are declared here, so negative or very large amounts are passed
            // through unchanged.
            [Register ("setMaxDownSwipeAmount", "(F)V", "GetSetMaxDownSwipeAmount_FHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getMaxLeftSwipeAmount' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setMaxLeftSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
        float MaxLeftSwipeAmount {
            // Getter for getMaxLeftSwipeAmount with signature ()F. It follows the same pattern as
            // the other directional limits; only the Java name and handler name differ between the
            // four directions.
            [Register ("getMaxLeftSwipeAmount", "()F", "GetGetMaxLeftSwipeAmountHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setMaxLeftSwipeAmount, signature (F)V. The handler name ends in _F to
            // mirror the single float parameter in the JNI signature. Keep both in step if the
            // parameter type ever changes.
            [Register ("setMaxLeftSwipeAmount", "(F)V", "GetSetMaxLeftSwipeAmount_FHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getMaxRightSwipeAmount' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setMaxRightSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
        float MaxRightSwipeAmount {
            // Getter for getMaxRightSwipeAmount, signature ()F, returning the float limit for
            // swipes to the right.
            [Register ("getMaxRightSwipeAmount", "()F", "GetGetMaxRightSwipeAmountHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setMaxRightSwipeAmount, signature (F)V, taking one float and returning
            // void.
            [Register ("setMaxRightSwipeAmount", "(F)V", "GetSetMaxRightSwipeAmount_FHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getMaxUpSwipeAmount' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setMaxUpSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
        float MaxUpSwipeAmount {
            // Getter for getMaxUpSwipeAmount, signature ()F. Together with the left, right and
            // down properties, it gives one float limit per direction.
            [Register ("getMaxUpSwipeAmount", "()F", "GetGetMaxUpSwipeAmountHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setMaxUpSwipeAmount, signature (F)V, taking the new float limit for
            // upward swipes.
            [Register ("setMaxUpSwipeAmount", "(F)V", "GetSetMaxUpSwipeAmount_FHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='isProportionalSwipeAmountModeEnabled' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setProportionalSwipeAmountModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        bool ProportionalSwipeAmountModeEnabled {
            // Binds the getter to the Java name isProportionalSwipeAmountModeEnabled, which uses
            // the is prefix that Java uses for boolean getters. The signature ()Z returns a Java
            // boolean, which maps to C# bool.
            [Register ("isProportionalSwipeAmountModeEnabled", "()Z", "GetIsProportionalSwipeAmountModeEnabledHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setProportionalSwipeAmountModeEnabled, signature (Z)V: takes one boolean.
            // The handler suffix _Z matches that parameter code.
            [Register ("setProportionalSwipeAmountModeEnabled", "(Z)V", "GetSetProportionalSwipeAmountModeEnabled_ZHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getSwipeItemHorizontalSlideAmount' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setSwipeItemHorizontalSlideAmount' and count(parameter)=1 and parameter[1][@type='float']]"
        float SwipeItemHorizontalSlideAmount {
            // Getter for getSwipeItemHorizontalSlideAmount, signature ()F. It pairs with the
            // vertical amount below, giving the slide state as two separate floats, one per axis.
            [Register ("getSwipeItemHorizontalSlideAmount", "()F", "GetGetSwipeItemHorizontalSlideAmountHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setSwipeItemHorizontalSlideAmount, signature (F)V, storing the horizontal
            // float with no declared range.
            [Register ("setSwipeItemHorizontalSlideAmount", "(F)V", "GetSetSwipeItemHorizontalSlideAmount_FHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getSwipeItemVerticalSlideAmount' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setSwipeItemVerticalSlideAmount' and count(parameter)=1 and parameter[1][@type='float']]"
        float SwipeItemVerticalSlideAmount {
            // Getter for getSwipeItemVerticalSlideAmount, signature ()F, returning the float for
            // the vertical axis.
            [Register ("getSwipeItemVerticalSlideAmount", "()F", "GetGetSwipeItemVerticalSlideAmountHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setSwipeItemVerticalSlideAmount, signature (F)V, taking the vertical
            // float.
            [Register ("setSwipeItemVerticalSlideAmount", "(F)V", "GetSetSwipeItemVerticalSlideAmount_FHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getSwipeResult' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setSwipeResult' and count(parameter)=1 and parameter[1][@type='int']]"
        int SwipeResult {
            // Getter for getSwipeResult, signature ()I. The property carries no IntDef attribute,
            // even though the result parameter of OnSwipeItem lists the Result constants of
            // ISwipeableItemConstants, so nothing here limits the stored int to those names.
            [Register ("getSwipeResult", "()I", "GetGetSwipeResultHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setSwipeResult, signature (I)V, taking one int result code and returning
            // void.
            [Register ("setSwipeResult", "(I)V", "GetSetSwipeResult_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getSwipeStateFlags' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='setSwipeStateFlags' and count(parameter)=1 and parameter[1][@type='int']]"
        int SwipeStateFlags {
            // Getter for getSwipeStateFlags, signature ()I. Like ExpandStateFlags on the
            // expandable view holder, the state is packed into one Java int.
            [Register ("getSwipeStateFlags", "()I", "GetGetSwipeStateFlagsHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
            // Setter for setSwipeStateFlags, signature (I)V. The whole int is replaced on each
            // call; any flag combining must happen before the value is passed in.
            [Register ("setSwipeStateFlags", "(I)V", "GetSetSwipeStateFlags_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='getSwipeableContainerView' and count(parameter)=0]"
        View SwipeableContainerView {
            // Only a getter is registered, so this property is read-only. The signature
            // ()Landroid/view/View; returns an android.view.View, which the binding maps to
            // Android.Views.View. An implementation must return the view that the swipe applies
            // to.
            [Register ("getSwipeableContainerView", "()Landroid/view/View;", "GetGetSwipeableContainerViewHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='SwipeableItemViewHolder']/method[@name='onSlideAmountUpdated' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
        [Register ("onSlideAmountUpdated", "(FFZ)V", "GetOnSlideAmountUpdated_FFZHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
        void OnSlideAmountUpdated (float p0, float p1, bool p2);
    }
}
