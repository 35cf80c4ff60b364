namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Organization : CoreObject {
  private HandleRef swigCPtr;

  internal Organization(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Organization_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Organization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Organization() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Organization(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Organization_ObjectVector getOrganizations() {
    return new Organization_ObjectVector(NORSANEXToolKitPINVOKE.Organization_getOrganizations(), true);
  }

  public static Organization_SafePointer addOrganization(string name, string phone, string supportPhone, string email, string address, string address2, string address3, string city, string zipCode, string state, string countryCode, string department, string identityPath) {
    return new Organization_SafePointer(NORSANEXToolKitPINVOKE.Organization_addOrganization(name, phone, supportPhone, email, address, address2, address3, city, zipCode, state, countryCode, department, identityPath), true);
  }

  public static Organization_SafePointer importOrganization(string path) {
    return new Organization_SafePointer(NORSANEXToolKitPINVOKE.Organization_importOrganization(path), true);
  }

  public static void exportOrganization(string uuid, string path) {
    NORSANEXToolKitPINVOKE.Organization_exportOrganization(uuid, path);
  }

  public static void exportOrganizationPKCS12(string uuid, string path) {
    NORSANEXToolKitPINVOKE.Organization_exportOrganizationPKCS12(uuid, path);
  }

  public static void removeOrganization(string uuid) {
    NORSANEXToolKitPINVOKE.Organization_removeOrganization(uuid);
  }

  public string uuid() {
    return NORSANEXToolKitPINVOKE.Organization_uuid(swigCPtr);
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.Organization_name(swigCPtr);
  }

  public string phone() {
    return NORSANEXToolKitPINVOKE.Organization_phone(swigCPtr);
  }

  public string supportPhone() {
    return NORSANEXToolKitPINVOKE.Organization_supportPhone(swigCPtr);
  }

  public string email() {
    return NORSANEXToolKitPINVOKE.Organization_email(swigCPtr);
  }

  public string address() {
    return NORSANEXToolKitPINVOKE.Organization_address(swigCPtr);
  }

  public string city() {
    return NORSANEXToolKitPINVOKE.Organization_city(swigCPtr);
  }

  public string zipCode() {
    return NORSANEXToolKitPINVOKE.Organization_zipCode(swigCPtr);
  }

  public string state() {
    return NORSANEXToolKitPINVOKE.Organization_state(swigCPtr);
  }

  public string countryCode() {
    return NORSANEXToolKitPINVOKE.Organization_countryCode(swigCPtr);
  }

  public string department() {
    return NORSANEXToolKitPINVOKE.Organization_department(swigCPtr);
  }

  public string certificateCommonName() {
    return NORSANEXToolKitPINVOKE.Organization_certificateCommonName(swigCPtr);
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.Organization_fullTextIndex(swigCPtr);
  }

}

}
