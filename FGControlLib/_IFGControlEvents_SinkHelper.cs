/*
 * Forwards each callback of the _IFGControlEvents interface to a matching public delegate field,
 * so that code holding this object can route those calls to its own handlers. Each method reads
 * only its own field. If the field is set, the method invokes it with the same arguments;
 * otherwise it returns without doing anything. The fields start as null and are filled in by
 * assigning or combining delegates after construction. Because the constructor is internal, only
 * code in the same assembly can create the object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace FGControlLib{
/// <summary>
/// ClassInterfaceType.None stops COM from generating a class interface, so COM sees the class only
/// through the interfaces it implements. FHidden marks the type as hidden in the type library.
/// </summary>
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed class _IFGControlEvents_SinkHelper:
_IFGControlEvents{
    /// <summary>
    /// There is one field per interface method, and a null field means no handler. A multicast
    /// delegate stored here calls each of its targets in order, and any exception from a handler
    /// goes back to whoever called the interface method.
    /// </summary>
    public _IFGControlEvents_ImageReceivedEventHandler m_ImageReceivedDelegate;
    public _IFGControlEvents_CameraConnectedEventHandler m_CameraConnectedDelegate;
    public _IFGControlEvents_CameraDisconnectedEventHandler m_CameraDisconnectedDelegate;
    public _IFGControlEvents_JobCompletedEventHandler m_JobCompletedDelegate;
    public _IFGControlEvents_DeviceEventCallbackEventHandler m_DeviceEventCallbackDelegate;
    public _IFGControlEvents_LButtonDownEventHandler m_LButtonDownDelegate;
    public _IFGControlEvents_RButtonDownEventHandler m_RButtonDownDelegate;
    public _IFGControlEvents_LButtonUpEventHandler m_LButtonUpDelegate;
    public _IFGControlEvents_RButtonUpEventHandler m_RButtonUpDelegate;
    public _IFGControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    public _IFGControlEvents_ImageReceivedExtEventHandler m_ImageReceivedExtDelegate;
    public _IFGControlEvents_CameraConnectedExtEventHandler m_CameraConnectedExtDelegate;
    public _IFGControlEvents_CameraDisconnectedExtEventHandler m_CameraDisconnectedExtDelegate;
    public _IFGControlEvents_FrameDroppedEventHandler m_FrameDroppedDelegate;
    public _IFGControlEvents_LButtonDBClickEventHandler m_LButtonDBClickDelegate;
    public _IFGControlEvents_RButtonDBClickEventHandler m_RButtonDBClickDelegate;
    public _IFGControlEvents_FrameDroppedExtEventHandler m_FrameDroppedExtDelegate;
    /// <summary>
    /// The constructor sets this to zero; no method shown reads or changes it afterwards.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// When m_ImageReceivedDelegate is null the call is dropped, so an event raised before a
    /// handler is attached is lost rather than queued or replayed later.
    /// </summary>
    public void ImageReceived(System.Int32 lTimestamp ) {

        if( m_ImageReceivedDelegate != null ) 
        {
          m_ImageReceivedDelegate( lTimestamp );
          return ;
        }

    }
    
    public void CameraConnected() {

        if( m_CameraConnectedDelegate != null ) 
        {
          m_CameraConnectedDelegate( );
          return ;
        }

    }
    
    public void CameraDisconnected(System.Int32 lCamIndex ) {

        if( m_CameraDisconnectedDelegate != null ) 
        {
          m_CameraDisconnectedDelegate( lCamIndex );
          return ;
        }

    }
    
    public void JobCompleted(System.Int32 lParam ) {

        if( m_JobCompletedDelegate != null ) 
        {
          m_JobCompletedDelegate( lParam );
          return ;
        }

    }
    
    public void DeviceEventCallback(System.Int32 lEventID ) {

        if( m_DeviceEventCallbackDelegate != null ) 
        {
          m_DeviceEventCallbackDelegate( lEventID );
          return ;
        }

    }
    
    /// <summary>
    /// cX and cY pass through unchanged: LButtonDown(10, 20) calls m_LButtonDownDelegate(10, 20).
    /// The other button, double-click and move methods follow the same shape, each with its own
    /// field.
    /// </summary>
    public void LButtonDown(System.Int32 cX , System.Int32 cY ) {

        if( m_LButtonDownDelegate != null ) 
        {
          m_LButtonDownDelegate( cX , cY );
          return ;
        }

    }
    
    public void RButtonDown(System.Int32 cX , System.Int32 cY ) {

        if( m_RButtonDownDelegate != null ) 
        {
          m_RButtonDownDelegate( cX , cY );
          return ;
        }

    }
    
    public void LButtonUp(System.Int32 cX , System.Int32 cY ) {

        if( m_LButtonUpDelegate != null ) 
        {
          m_LButtonUpDelegate( cX , cY );
          return ;
        }

    }
    
    public void RButtonUp(System.Int32 cX , System.Int32 cY ) {

        if( m_RButtonUpDelegate != null ) 
        {
          m_RButtonUpDelegate( cX , cY );
          return ;
        }

    }
    
    public void MouseMove(System.Int32 cX , System.Int32 cY ) {

        if( m_MouseMoveDelegate != null ) 
        {
          m_MouseMoveDelegate( cX , cY );
          return ;
        }

    }
    
    /// <summary>
    /// The Ext methods use fields separate from those of ImageReceived, CameraConnected,
    /// CameraDisconnected and FrameDropped. A handler attached to one method of such a pair does
    /// not receive calls made to the other.
    /// </summary>
    public void ImageReceivedExt(System.Int32 lTimestamp ) {

        if( m_ImageReceivedExtDelegate != null ) 
        {
          m_ImageReceivedExtDelegate( lTimestamp );
          return ;
        }

    }
    
    public void CameraConnectedExt() {

        if( m_CameraConnectedExtDelegate != null ) 
        {
          m_CameraConnectedExtDelegate( );
          return ;
        }

    }
    
    public void CameraDisconnectedExt(System.Int32 lCamIndex ) {

        if( m_CameraDisconnectedExtDelegate != null ) 
        {
          m_CameraDisconnectedExtDelegate( lCamIndex );
          return ;
        }

    }
    
    public void FrameDropped() {

        if( m_FrameDroppedDelegate != null ) 
        {
          m_FrameDroppedDelegate( );
          return ;
        }

    }
    
    public void LButtonDBClick(System.Int32 cX , System.Int32 cY ) {

        if( m_LButtonDBClickDelegate != null ) 
        {
          m_LButtonDBClickDelegate( cX , cY );
          return ;
        }

    }
    
    public void RButtonDBClick(System.Int32 cX , System.Int32 cY ) {

        if( m_RButtonDBClickDelegate != null ) 
        {
          m_RButtonDBClickDelegate( cX , cY );
          return ;
        }

    }
    
    public void FrameDroppedExt() {

        if( m_FrameDroppedExtDelegate != null ) 
        {
          m_FrameDroppedExtDelegate( );
          return ;
        }

    }
    
    /// <summary>
    /// Every delegate starts null, so each interface method does nothing until its field is
    /// assigned.
    /// </summary>
    internal _IFGControlEvents_SinkHelper() {
    this.m_dwCookie = 0;
    this.m_ImageReceivedDelegate = null;
    this.m_CameraConnectedDelegate = null;
    this.m_CameraDisconnectedDelegate = null;
    this.m_JobCompletedDelegate = null;
    this.m_DeviceEventCallbackDelegate = null;
    this.m_LButtonDownDelegate = null;
    this.m_RButtonDownDelegate = null;
    this.m_LButtonUpDelegate = null;
    this.m_RButtonUpDelegate = null;
    this.m_MouseMoveDelegate = null;
    this.m_ImageReceivedExtDelegate = null;
    this.m_CameraConnectedExtDelegate = null;
    this.m_CameraDisconnectedExtDelegate = null;
    this.m_FrameDroppedDelegate = null;
    this.m_LButtonDBClickDelegate = null;
    this.m_RButtonDBClickDelegate = null;
    this.m_FrameDroppedExtDelegate = null;}
}
}
